/*
 * Reads a ClaimMatchValueType from a JSON object. The matchValueString key becomes a single
 * string, and the matchValueStringList key becomes a list of strings. An empty response or a JSON
 * null yields null. Both fields end up set if the JSON carries both keys, because nothing here
 * limits the object to one of them.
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
    /// Response Unmarshaller for ClaimMatchValueType Object
    /// </summary>  
    public class ClaimMatchValueTypeUnmarshaller : IJsonUnmarshaller<ClaimMatchValueType, JsonUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        public ClaimMatchValueType Unmarshall(JsonUnmarshallerContext context, ref StreamingUtf8JsonReader reader) 
        {
            ClaimMatchValueType unmarshalledObject = new ClaimMatchValueType();
            // Returning null on an empty body or a JSON null token means the caller sees no
            // ClaimMatchValueType at all, not an empty one.
            if (context.IsEmptyResponse) {
                return null;
            }

            context.Read(ref reader);
            if (context.CurrentTokenType == JsonTokenType.Null) {
                return null;
            }

            // Keys are matched only at the depth of the opening token. A repeated key overwrites
            // the earlier value, and keys other than the two below are never assigned.
            int currentDepth = context.CurrentDepth;
            while (context.ReadAtDepth(currentDepth, ref reader))
            {
                if (context.TestExpression("matchValueString", currentDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    unmarshalledObject.MatchValueString = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("matchValueStringList", currentDepth, ref reader))
                {
                    // A new list unmarshaller is built each time this key is seen, wrapping the
                    // shared string unmarshaller. Each element of the JSON array becomes one
                    // string in the resulting list.
                    var unmarshaller = new JsonListUnmarshaller<string, StringUnmarshaller>(StringUnmarshaller.Instance);
                    unmarshalledObject.MatchValueStringList = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
            }

          return unmarshalledObject;
        }

        /// <summary>
        /// The instance keeps no per-call state.
        /// </summary>
        private static ClaimMatchValueTypeUnmarshaller _instance = new ClaimMatchValueTypeUnmarshaller();        

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static ClaimMatchValueTypeUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }

    }
}
