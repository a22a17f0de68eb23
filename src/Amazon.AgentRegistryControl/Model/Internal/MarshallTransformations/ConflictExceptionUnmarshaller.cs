using System;
using System.Text.Json;


using Amazon.AgentRegistryControl.Model;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Util;
using Amazon.Runtime.Internal.Transform;

namespace Amazon.AgentRegistryControl.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for ConflictException Object
    /// </summary>  
    public class ConflictExceptionUnmarshaller : IJsonErrorResponseUnmarshaller<ConflictException, JsonUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        public ConflictException Unmarshall(JsonUnmarshallerContext context, ref StreamingUtf8JsonReader reader) 
        {
            // With no parsed error body, a blank ErrorResponse is used, so message, code, request
            // id and status all stay unset.
            return Unmarshall(context, new ErrorResponse(), ref reader);
        }

        /// <summary>
        /// Unmarshaller error response from the service to the response class.
        /// </summary>  
        public ConflictException Unmarshall(JsonUnmarshallerContext context, ErrorResponse errorResponse, ref StreamingUtf8JsonReader reader)
        {
            // The context and reader are not used. Every field comes from the error already parsed
            // by the operation's response reader.
            return new ConflictException(errorResponse.Message, errorResponse.InnerException, errorResponse.Type, errorResponse.Code, errorResponse.RequestId, errorResponse.StatusCode);
        }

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
