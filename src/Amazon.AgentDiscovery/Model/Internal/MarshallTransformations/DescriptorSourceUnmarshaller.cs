/*
 * Reads a DescriptorSource object from the JSON stream; its only recognised key, fromUrl, is
 * handed to DescriptorSourceUrlUnmarshaller, and DescriptorEntryUnmarshaller calls this method for
 * an entry's source key.
 */
using System;
using Amazon.Runtime;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;
using System.Text.Json;

namespace Amazon.AgentDiscovery.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for DescriptorSource Object
    /// </summary>  
    public class DescriptorSourceUnmarshaller : IJsonUnmarshaller<DescriptorSource, JsonUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        public DescriptorSource Unmarshall(JsonUnmarshallerContext context, ref StreamingUtf8JsonReader reader)
        {
            DescriptorSource unmarshalledObject = new DescriptorSource();
            // An empty response body and a JSON null both produce null, so the parent's Source is
            // set to null rather than to an empty object.
            if (context.IsEmptyResponse)
                return null;

            context.Read(ref reader);if (context.CurrentTokenType == JsonTokenType.Null)
            {
                return null;
            }
            int currentDepth = context.CurrentDepth;
            // Any key other than fromUrl is passed over, so an object holding only unknown keys
            // returns an instance with FromUrl unset.
            while (context.ReadAtDepth(currentDepth, ref reader))
            {
                if (context.TestExpression("fromUrl", currentDepth, ref reader))
                {
                    var unmarshaller = DescriptorSourceUrlUnmarshaller.Instance;
                    unmarshalledObject.FromUrl = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
            }

            return unmarshalledObject;
        }

        /// <summary>
        /// Singleton instance
        /// </summary>
        public static DescriptorSourceUnmarshaller Instance { get; } = new DescriptorSourceUnmarshaller();
    }
}
