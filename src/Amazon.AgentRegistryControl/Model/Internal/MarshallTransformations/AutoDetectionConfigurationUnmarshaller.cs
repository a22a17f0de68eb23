/*
 * Turns one JSON object from a service response into an AutoDetectionConfiguration by reading the
 * enabled flag and the scope string. Keys other than these two are never assigned. The shared
 * Instance is called by AutoDetectionUnmarshaller for its configuration property with the same
 * context and reader, so parsing goes on from the caller's position in the stream.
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
    /// Response Unmarshaller for AutoDetectionConfiguration Object
    /// </summary>  
    public class AutoDetectionConfigurationUnmarshaller : IJsonUnmarshaller<AutoDetectionConfiguration, JsonUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        public AutoDetectionConfiguration Unmarshall(JsonUnmarshallerContext context, ref StreamingUtf8JsonReader reader) 
        {
            AutoDetectionConfiguration unmarshalledObject = new AutoDetectionConfiguration();
            // An empty response and a literal JSON null both yield null rather than an object with
            // unset properties, and the object created above is then dropped.
            if (context.IsEmptyResponse) {
                return null;
            }

            context.Read(ref reader);
            if (context.CurrentTokenType == JsonTokenType.Null) {
                return null;
            }

            // This is the depth of the opening token, and the loop matches keys against it. If a
            // key appears twice, the later value overwrites the earlier one.
            int currentDepth = context.CurrentDepth;
            while (context.ReadAtDepth(currentDepth, ref reader))
            {
                if (context.TestExpression("enabled", currentDepth, ref reader))
                {
                    var unmarshaller = NullableBoolUnmarshaller.Instance;
                    unmarshalledObject.Enabled = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("scope", currentDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    // Scope arrives as a plain JSON string and is cast to AutoDetectionScope,
                    // while enabled above becomes a nullable bool.
                    unmarshalledObject.Scope = (AutoDetectionScope)unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
            }

          return unmarshalledObject;
        }

        /// <summary>
        /// The instance keeps no state between calls, because all parsing state lives in the
        /// context and reader passed in.
        /// </summary>
        private static AutoDetectionConfigurationUnmarshaller _instance = new AutoDetectionConfigurationUnmarshaller();        

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static AutoDetectionConfigurationUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }

    }
}
