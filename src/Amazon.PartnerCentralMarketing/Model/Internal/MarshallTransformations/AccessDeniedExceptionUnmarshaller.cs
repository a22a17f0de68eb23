using Amazon.Runtime.Internal;
using Amazon.Extensions.CborProtocol.Internal.Transform;

namespace Amazon.PartnerCentralMarketing.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for AccessDeniedException Object
    /// </summary>
    public class AccessDeniedExceptionUnmarshaller : ICborErrorResponseUnmarshaller<AccessDeniedException, CborUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the error response to the exception.
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public AccessDeniedException Unmarshall(CborUnmarshallerContext context)
        {
            return Unmarshall(context, new ErrorResponse());
        }

        /// <summary>
        /// Unmarshaller the error response to the exception. AccessDeniedException has only the generic error
        /// fields, so the body is not read again.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="errorResponse"></param>
        /// <returns></returns>
        public AccessDeniedException Unmarshall(CborUnmarshallerContext context, ErrorResponse errorResponse)
        {
            return new AccessDeniedException(errorResponse.Message, errorResponse.InnerException, errorResponse.Type, errorResponse.Code, errorResponse.RequestId, errorResponse.StatusCode);
        }

        private static AccessDeniedExceptionUnmarshaller _instance = new AccessDeniedExceptionUnmarshaller();

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static AccessDeniedExceptionUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
