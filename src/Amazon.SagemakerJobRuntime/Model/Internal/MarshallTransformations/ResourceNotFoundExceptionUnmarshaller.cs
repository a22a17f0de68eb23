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
    /// ResourceNotFoundException Unmarshaller
    /// </summary>
    public class ResourceNotFoundExceptionUnmarshaller : IJsonErrorResponseUnmarshaller<ResourceNotFoundException, JsonUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the error response to the corresponding type.
        /// </summary>
        /// <param name="context">The response unmarshaller context.</param>
        /// <param name="reader">The reader of the error response.</param>
        /// <returns>The ResourceNotFoundException</returns>
        public ResourceNotFoundException Unmarshall(JsonUnmarshallerContext context, ref StreamingUtf8JsonReader reader)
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
        /// <returns>The ResourceNotFoundException</returns>
        public ResourceNotFoundException Unmarshall(JsonUnmarshallerContext context, ErrorResponse errorResponse, ref StreamingUtf8JsonReader reader)
        {
            // Message, type, code, request ID, inner exception and status all come from the
            // ErrorResponse parsed earlier. The reader is not consumed.
            return new ResourceNotFoundException(errorResponse.Message, errorResponse.InnerException, errorResponse.Type, errorResponse.Code, errorResponse.RequestId, errorResponse.StatusCode);
        }

        /// <summary>
        /// The unmarshaller holds no state, so one static instance serves every call and every
        /// thread.
        /// </summary>
        private static ResourceNotFoundExceptionUnmarshaller _instance = new ResourceNotFoundExceptionUnmarshaller();        

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static ResourceNotFoundExceptionUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }

    }
}
