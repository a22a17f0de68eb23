/*
 * Reads the innermost object of a descriptor's source, {"url": "..."}, into DescriptorSourceUrl;
 * DescriptorSourceUnmarshaller calls it for the fromUrl key.
 */
using System;
using Amazon.Runtime;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;
using System.Text.Json;

namespace Amazon.AgentDiscovery.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for DescriptorSourceUrl Object
    /// </summary>  
    public class DescriptorSourceUrlUnmarshaller : IJsonUnmarshaller<DescriptorSourceUrl, JsonUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        public DescriptorSourceUrl Unmarshall(JsonUnmarshallerContext context, ref StreamingUtf8JsonReader reader)
        {
            DescriptorSourceUrl unmarshalledObject = new DescriptorSourceUrl();
            // Returns null for an empty response body, before anything is read from the stream.
            if (context.IsEmptyResponse)
                return null;

            // A JSON null value also gives null, which the caller stores as FromUrl.
            context.Read(ref reader);if (context.CurrentTokenType == JsonTokenType.Null)
            {
                return null;
            }
            int currentDepth = context.CurrentDepth;
            // Walks the object's properties at its own depth; only url is kept, read as a string,
            // and other keys are passed over, so {} yields an instance with Url unset.
            while (context.ReadAtDepth(currentDepth, ref reader))
            {
                if (context.TestExpression("url", currentDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    unmarshalledObject.Url = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
            }

            return unmarshalledObject;
        }

        /// <summary>
        /// Singleton instance
        /// </summary>
        public static DescriptorSourceUrlUnmarshaller Instance { get; } = new DescriptorSourceUrlUnmarshaller();
    }
}
