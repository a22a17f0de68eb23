using Amazon.Runtime.Internal;
using Amazon.Extensions.CborProtocol.Internal.Transform;

namespace Amazon.EventBridgeV2.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for InternalException Object
    /// </summary>
    public class InternalExceptionUnmarshaller : ICborErrorResponseUnmarshaller<InternalException, CborUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the error response to the exception.
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public InternalException Unmarshall(CborUnmarshallerContext context)
        {
            return Unmarshall(context, new ErrorResponse());
        }

        /// <summary>
        /// Unmarshaller the error response to the exception. InternalException has only the generic error fields, so the body is not read again.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="errorResponse"></param>
        /// <returns></returns>
        public InternalException Unmarshall(CborUnmarshallerContext context, ErrorResponse errorResponse)
        {
            return new InternalException(errorResponse.Message, errorResponse.InnerException, errorResponse.Type, errorResponse.Code, errorResponse.RequestId, errorResponse.StatusCode);
        }

        private static InternalExceptionUnmarshaller _instance = new InternalExceptionUnmarshaller();

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static InternalExceptionUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
