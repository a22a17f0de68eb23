using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;

namespace Amazon.SagemakerJobRuntime.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// ServiceQuotaExceededException Unmarshaller
    /// </summary>
    public class ServiceQuotaExceededExceptionUnmarshaller : IJsonErrorResponseUnmarshaller<ServiceQuotaExceededException, JsonUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the error response to the corresponding type.
        /// </summary>
        /// <param name="context">The response unmarshaller context.</param>
        /// <param name="reader">The reader of the error response.</param>
        /// <returns>The ServiceQuotaExceededException</returns>
        public ServiceQuotaExceededException Unmarshall(JsonUnmarshallerContext context, ref StreamingUtf8JsonReader reader)
        {
            // The reader is passed on but never read. Without a pre-parsed error, the exception is
            // built from a new, unfilled ErrorResponse.
            return this.Unmarshall(context, new ErrorResponse(), ref reader);
        }
        
        /// <summary>
        /// Unmarshaller the error response to the corresponding type.
        /// </summary>
        /// <param name="context">The response unmarshaller context.</param>
        /// <param name="errorResponse">The error response to unmarshall</param>
        /// <param name="reader">The reader of the error response.</param>
        /// <returns>The ServiceQuotaExceededException</returns>
        public ServiceQuotaExceededException Unmarshall(JsonUnmarshallerContext context, ErrorResponse errorResponse, ref StreamingUtf8JsonReader reader)
        {
            // Every field, including inner exception and HTTP status, is taken from the
            // ErrorResponse that was parsed earlier. The reader is not advanced.
            return new ServiceQuotaExceededException(errorResponse.Message, errorResponse.InnerException, errorResponse.Type, errorResponse.Code, errorResponse.RequestId, errorResponse.StatusCode);
        }

        /// <summary>
        /// The unmarshaller holds no state, so one static instance serves every call and every
        /// thread.
        /// </summary>
        private static ServiceQuotaExceededExceptionUnmarshaller _instance = new ServiceQuotaExceededExceptionUnmarshaller();        

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static ServiceQuotaExceededExceptionUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }

    }
}
