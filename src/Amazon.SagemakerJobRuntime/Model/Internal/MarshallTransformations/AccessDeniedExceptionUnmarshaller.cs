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
    /// AccessDeniedException Unmarshaller
    /// </summary>
    public class AccessDeniedExceptionUnmarshaller : IJsonErrorResponseUnmarshaller<AccessDeniedException, JsonUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the error response to the corresponding type.
        /// </summary>
        /// <param name="context">The response unmarshaller context.</param>
        /// <param name="reader">The reader of the error response.</param>
        /// <returns>The AccessDeniedException</returns>
        public AccessDeniedException Unmarshall(JsonUnmarshallerContext context, ref StreamingUtf8JsonReader reader)
        {
            // The reader is passed on but never read. With no pre-parsed error, the exception is
            // built from a new, unfilled ErrorResponse.
            return this.Unmarshall(context, new ErrorResponse(), ref reader);
        }
        
        /// <summary>
        /// Unmarshaller the error response to the corresponding type.
        /// </summary>
        /// <param name="context">The response unmarshaller context.</param>
        /// <param name="errorResponse">The error response to unmarshall</param>
        /// <param name="reader">The reader of the error response.</param>
        /// <returns>The AccessDeniedException</returns>
        public AccessDeniedException Unmarshall(JsonUnmarshallerContext context, ErrorResponse errorResponse, ref StreamingUtf8JsonReader reader)
        {
            // Every field comes from the ErrorResponse the operation unmarshaller already parsed,
            // and the reader is left untouched. Inner exception and status code are carried
            // through unchanged.
            return new AccessDeniedException(errorResponse.Message, errorResponse.InnerException, errorResponse.Type, errorResponse.Code, errorResponse.RequestId, errorResponse.StatusCode);
        }

        /// <summary>
        /// The unmarshaller holds no state, so one static instance serves every call and every
        /// thread.
        /// </summary>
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
