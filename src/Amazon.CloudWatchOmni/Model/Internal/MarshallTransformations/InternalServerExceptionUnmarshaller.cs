using Amazon.Runtime.Internal;
using Amazon.Extensions.CborProtocol.Internal.Transform;

namespace Amazon.CloudWatchOmni.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for InternalServerException Object
    /// </summary>
    public class InternalServerExceptionUnmarshaller : ICborErrorResponseUnmarshaller<InternalServerException, CborUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the error response to the exception.
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public InternalServerException Unmarshall(CborUnmarshallerContext context)
        {
            return Unmarshall(context, new ErrorResponse());
        }

        /// <summary>
        /// Unmarshaller the error response to the exception. InternalServerException has only the generic error fields, so the body is not read again.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="errorResponse"></param>
        /// <returns></returns>
        public InternalServerException Unmarshall(CborUnmarshallerContext context, ErrorResponse errorResponse)
        {
            return new InternalServerException(errorResponse.Message, errorResponse.InnerException, errorResponse.Type, errorResponse.Code, errorResponse.RequestId, errorResponse.StatusCode);
        }

        private static InternalServerExceptionUnmarshaller _instance = new InternalServerExceptionUnmarshaller();

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static InternalServerExceptionUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
