using Amazon.Runtime.Internal;
using Amazon.Extensions.CborProtocol.Internal.Transform;

namespace Amazon.EventBridgeV2.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for ThrottlingException Object
    /// </summary>
    public class ThrottlingExceptionUnmarshaller : ICborErrorResponseUnmarshaller<ThrottlingException, CborUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the error response to the exception.
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public ThrottlingException Unmarshall(CborUnmarshallerContext context)
        {
            return Unmarshall(context, new ErrorResponse());
        }

        /// <summary>
        /// Unmarshaller the error response to the exception. ThrottlingException has only the generic error fields, so the body is not read again.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="errorResponse"></param>
        /// <returns></returns>
        public ThrottlingException Unmarshall(CborUnmarshallerContext context, ErrorResponse errorResponse)
        {
            return new ThrottlingException(errorResponse.Message, errorResponse.InnerException, errorResponse.Type, errorResponse.Code, errorResponse.RequestId, errorResponse.StatusCode);
        }

        private static ThrottlingExceptionUnmarshaller _instance = new ThrottlingExceptionUnmarshaller();

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static ThrottlingExceptionUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
