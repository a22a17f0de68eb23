using Amazon.Runtime.Internal;
using Amazon.Extensions.CborProtocol.Internal.Transform;

namespace Amazon.CloudWatchOmni.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for ValidationException Object
    /// </summary>
    public class ValidationExceptionUnmarshaller : ICborErrorResponseUnmarshaller<ValidationException, CborUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the error response to the exception.
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public ValidationException Unmarshall(CborUnmarshallerContext context)
        {
            return Unmarshall(context, new ErrorResponse());
        }

        /// <summary>
        /// Unmarshaller the error response to the exception. ValidationException has only the generic error fields, so the body is not read again.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="errorResponse"></param>
        /// <returns></returns>
        public ValidationException Unmarshall(CborUnmarshallerContext context, ErrorResponse errorResponse)
        {
            return new ValidationException(errorResponse.Message, errorResponse.InnerException, errorResponse.Type, errorResponse.Code, errorResponse.RequestId, errorResponse.StatusCode);
        }

        private static ValidationExceptionUnmarshaller _instance = new ValidationExceptionUnmarshaller();

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static ValidationExceptionUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
