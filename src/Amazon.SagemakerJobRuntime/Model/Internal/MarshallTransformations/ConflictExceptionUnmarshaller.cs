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
    /// ConflictException Unmarshaller
    /// </summary>
    public class ConflictExceptionUnmarshaller : IJsonErrorResponseUnmarshaller<ConflictException, JsonUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the error response to the corresponding type.
        /// </summary>
        /// <param name="context">The response unmarshaller context.</param>
        /// <param name="reader">The reader of the error response.</param>
        /// <returns>The ConflictException</returns>
        public ConflictException Unmarshall(JsonUnmarshallerContext context, ref StreamingUtf8JsonReader reader)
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
        /// <returns>The ConflictException</returns>
        public ConflictException Unmarshall(JsonUnmarshallerContext context, ErrorResponse errorResponse, ref StreamingUtf8JsonReader reader)
        {
            // All fields come from the ErrorResponse that the operation unmarshaller parsed
            // earlier, and the reader stays untouched. Inner exception and status code pass
            // through as given.
            return new ConflictException(errorResponse.Message, errorResponse.InnerException, errorResponse.Type, errorResponse.Code, errorResponse.RequestId, errorResponse.StatusCode);
        }

        /// <summary>
        /// The unmarshaller holds no state, so one static instance serves every call and every
        /// thread.
        /// </summary>
        private static ConflictExceptionUnmarshaller _instance = new ConflictExceptionUnmarshaller();        

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static ConflictExceptionUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }

    }
}
