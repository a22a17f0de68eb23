using Amazon.Runtime.Internal;
using Amazon.Extensions.CborProtocol.Internal.Transform;

namespace Amazon.EventBridgeV2.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for SchemaRegistryUnavailableException Object
    /// </summary>
    public class SchemaRegistryUnavailableExceptionUnmarshaller : ICborErrorResponseUnmarshaller<SchemaRegistryUnavailableException, CborUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the error response to the exception.
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public SchemaRegistryUnavailableException Unmarshall(CborUnmarshallerContext context)
        {
            return Unmarshall(context, new ErrorResponse());
        }

        /// <summary>
        /// Unmarshaller the error response to the exception. SchemaRegistryUnavailableException has only the generic error fields, so the body is not read again.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="errorResponse"></param>
        /// <returns></returns>
        public SchemaRegistryUnavailableException Unmarshall(CborUnmarshallerContext context, ErrorResponse errorResponse)
        {
            return new SchemaRegistryUnavailableException(errorResponse.Message, errorResponse.InnerException, errorResponse.Type, errorResponse.Code, errorResponse.RequestId, errorResponse.StatusCode);
        }

        private static SchemaRegistryUnavailableExceptionUnmarshaller _instance = new SchemaRegistryUnavailableExceptionUnmarshaller();

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static SchemaRegistryUnavailableExceptionUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
