using Amazon.Runtime.Internal;
using Amazon.Extensions.CborProtocol.Internal.Transform;

namespace Amazon.EventBridgeV2.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for InvalidInputException Object
    /// </summary>
    public class InvalidInputExceptionUnmarshaller : ICborErrorResponseUnmarshaller<InvalidInputException, CborUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the error response to the exception.
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public InvalidInputException Unmarshall(CborUnmarshallerContext context)
        {
            return Unmarshall(context, new ErrorResponse());
        }

        /// <summary>
        /// Unmarshaller the error response to the exception. InvalidInputException has only the generic error fields, so the body is not read again.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="errorResponse"></param>
        /// <returns></returns>
        public InvalidInputException Unmarshall(CborUnmarshallerContext context, ErrorResponse errorResponse)
        {
            return new InvalidInputException(errorResponse.Message, errorResponse.InnerException, errorResponse.Type, errorResponse.Code, errorResponse.RequestId, errorResponse.StatusCode);
        }

        private static InvalidInputExceptionUnmarshaller _instance = new InvalidInputExceptionUnmarshaller();

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static InvalidInputExceptionUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
