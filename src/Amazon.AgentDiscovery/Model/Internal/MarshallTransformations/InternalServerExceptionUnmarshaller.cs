/*
 * Builds an InternalServerException from an error response: the message, type, code, request id
 * and status come from an ErrorResponse, and the JSON body, when present, adds the errorCode
 * field. The one-argument overload supplies a new, empty ErrorResponse, so its exception carries
 * only what the body gives.
 */
using System;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;
using System.Text.Json;

namespace Amazon.AgentDiscovery.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for InternalServerException operation
    /// </summary>  
    public class InternalServerExceptionUnmarshaller : IJsonErrorResponseUnmarshaller<InternalServerException, JsonUnmarshallerContext>
    {
        public InternalServerException Unmarshall(JsonUnmarshallerContext context, ref StreamingUtf8JsonReader reader)
        {
            return Unmarshall(context, new Amazon.Runtime.Internal.ErrorResponse(), ref reader);
        }

        /// <summary>
        /// Unmarshaller the error response from the service to the response class.
        /// </summary>  
        public InternalServerException Unmarshall(JsonUnmarshallerContext context, ErrorResponse errorResponse, ref StreamingUtf8JsonReader reader)
        {
            // The exception is created first so that it is still returned when the body is empty.
            InternalServerException response = new InternalServerException(errorResponse.Message, errorResponse.InnerException, errorResponse.Type, errorResponse.Code, errorResponse.RequestId, errorResponse.StatusCode);

            // A zero-length stream skips reading, since there is no object to walk.
            if (context.Stream.Length > 0)
            {
                context.Read(ref reader);
                int currentDepth = context.CurrentDepth;
                // Only errorCode is taken from the body; every other key is passed over.
                while (context.ReadAtDepth(currentDepth, ref reader))
                {
                    if (context.TestExpression("errorCode", currentDepth, ref reader))
                    {
                        var unmarshaller = StringUnmarshaller.Instance;
                        response.ErrorCode = unmarshaller.Unmarshall(context, ref reader);
                        continue;
                    }
                }
            }

            return response;
        }

        /// <summary>
        /// Singleton Instance
        /// </summary>
        public static InternalServerExceptionUnmarshaller Instance { get; } = new InternalServerExceptionUnmarshaller();
    }
}
