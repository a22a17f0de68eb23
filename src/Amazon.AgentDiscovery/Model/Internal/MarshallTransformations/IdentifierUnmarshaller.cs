/*
 * Reads an Identifier object, a pair of string fields domain and uri, from the JSON stream;
 * PublicRecordUnmarshaller calls it for a record's identifier key.
 */
using System;
using Amazon.Runtime;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;
using System.Text.Json;

namespace Amazon.AgentDiscovery.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for Identifier Object
    /// </summary>  
    public class IdentifierUnmarshaller : IJsonUnmarshaller<Identifier, JsonUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        public Identifier Unmarshall(JsonUnmarshallerContext context, ref StreamingUtf8JsonReader reader)
        {
            Identifier unmarshalledObject = new Identifier();
            // An empty response body gives null without reading a token.
            if (context.IsEmptyResponse)
                return null;

            // After this read the context sits on the value's first token; a JSON null returns
            // null, so the record's Identifier is set to null.
            context.Read(ref reader);if (context.CurrentTokenType == JsonTokenType.Null)
            {
                return null;
            }
            int currentDepth = context.CurrentDepth;
            // Each key at this depth is checked against both names and either may be missing; for
            // example {"uri":"u"} yields Domain unset and Uri "u".
            while (context.ReadAtDepth(currentDepth, ref reader))
            {
                if (context.TestExpression("domain", currentDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    unmarshalledObject.Domain = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("uri", currentDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    unmarshalledObject.Uri = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
            }

            return unmarshalledObject;
        }

        /// <summary>
        /// Singleton instance
        /// </summary>
        public static IdentifierUnmarshaller Instance { get; } = new IdentifierUnmarshaller();
    }
}
