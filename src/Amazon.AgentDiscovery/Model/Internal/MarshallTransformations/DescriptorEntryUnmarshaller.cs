/*
 * Reads one DescriptorEntry from the JSON stream: it consumes the opening token, then walks the
 * properties at that depth and fills Data, Version, Source and AdditionalData from matching keys.
 * Source goes through DescriptorSourceUnmarshaller, and AdditionalData recurses into this same
 * unmarshaller for every map value, so entries nest as deep as the JSON does.
 */
using System;
using Amazon.Runtime;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;
using System.Text.Json;

namespace Amazon.AgentDiscovery.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for DescriptorEntry Object
    /// </summary>  
    public class DescriptorEntryUnmarshaller : IJsonUnmarshaller<DescriptorEntry, JsonUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        public DescriptorEntry Unmarshall(JsonUnmarshallerContext context, ref StreamingUtf8JsonReader reader)
        {
            DescriptorEntry unmarshalledObject = new DescriptorEntry();
            // An empty response body yields null rather than an empty entry.
            if (context.IsEmptyResponse)
                return null;

            // A JSON null in place of the object also yields null; otherwise this read lands on
            // the object's opening token.
            context.Read(ref reader);if (context.CurrentTokenType == JsonTokenType.Null)
            {
                return null;
            }
            int currentDepth = context.CurrentDepth;
            // Loops while tokens remain inside the object at this depth; keys matching no branch
            // are passed over and leave their property unset.
            while (context.ReadAtDepth(currentDepth, ref reader))
            {
                if (context.TestExpression("additionalData", currentDepth, ref reader))
                {
                    // For example {"a":{"version":"1"}} gives AdditionalData["a"].Version == "1",
                    // each value parsed by a fresh call to this same Unmarshall.
                    var unmarshaller = new JsonDictionaryUnmarshaller<string, DescriptorEntry, StringUnmarshaller, DescriptorEntryUnmarshaller>(StringUnmarshaller.Instance, DescriptorEntryUnmarshaller.Instance);
                    unmarshalledObject.AdditionalData = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("data", currentDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    unmarshalledObject.Data = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("source", currentDepth, ref reader))
                {
                    var unmarshaller = DescriptorSourceUnmarshaller.Instance;
                    unmarshalledObject.Source = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("version", currentDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    unmarshalledObject.Version = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
            }

            return unmarshalledObject;
        }

        /// <summary>
        /// Singleton instance
        /// </summary>
        public static DescriptorEntryUnmarshaller Instance { get; } = new DescriptorEntryUnmarshaller();
    }
}
