/*
 * Builds an AutoDetection from a JSON object by walking its keys at a single depth. The
 * configuration key is handed to AutoDetectionConfigurationUnmarshaller on the same context and
 * reader, and status and statusReason are read as strings. The nested call returns once its own
 * key loop ends, and this loop then goes on to the next sibling key. An empty response or a JSON
 * null yields null instead of an object.
 */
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
    /// Response Unmarshaller for AutoDetection Object
    /// </summary>  
    public class AutoDetectionUnmarshaller : IJsonUnmarshaller<AutoDetection, JsonUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        public AutoDetection Unmarshall(JsonUnmarshallerContext context, ref StreamingUtf8JsonReader reader) 
        {
            AutoDetection unmarshalledObject = new AutoDetection();
            // The empty-response and null-token checks return null before any key is read, so
            // callers get null rather than an AutoDetection with nothing set.
            if (context.IsEmptyResponse) {
                return null;
            }

            context.Read(ref reader);
            if (context.CurrentTokenType == JsonTokenType.Null) {
                return null;
            }

            int currentDepth = context.CurrentDepth;
            while (context.ReadAtDepth(currentDepth, ref reader))
            {
                // A configuration whose value is JSON null leaves Configuration null, because the
                // nested unmarshaller returns null for that token.
                if (context.TestExpression("configuration", currentDepth, ref reader))
                {
                    var unmarshaller = AutoDetectionConfigurationUnmarshaller.Instance;
                    unmarshalledObject.Configuration = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("status", currentDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    // Status is cast from its raw string to AutoDetectionStatus, while
                    // statusReason below stays a plain string. Any other key is never assigned.
                    unmarshalledObject.Status = (AutoDetectionStatus)unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("statusReason", currentDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    unmarshalledObject.StatusReason = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
            }

          return unmarshalledObject;
        }

        /// <summary>
        /// The instance holds no per-call state, so the same object serves every caller.
        /// </summary>
        private static AutoDetectionUnmarshaller _instance = new AutoDetectionUnmarshaller();        

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static AutoDetectionUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }

    }
}
