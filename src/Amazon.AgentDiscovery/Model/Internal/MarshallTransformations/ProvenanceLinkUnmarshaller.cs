/*
 * Reads one ProvenanceLink from the JSON stream, taking the relation and sourceId strings from the
 * object's keys; relation is converted to the ProvenanceRelation type by a cast.
 */
using System;
using Amazon.Runtime;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;
using System.Text.Json;

namespace Amazon.AgentDiscovery.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for ProvenanceLink Object
    /// </summary>  
    public class ProvenanceLinkUnmarshaller : IJsonUnmarshaller<ProvenanceLink, JsonUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        public ProvenanceLink Unmarshall(JsonUnmarshallerContext context, ref StreamingUtf8JsonReader reader)
        {
            ProvenanceLink unmarshalledObject = new ProvenanceLink();
            // An empty response body returns null before any token is read.
            if (context.IsEmptyResponse)
                return null;

            // A JSON null in place of the object returns null too.
            context.Read(ref reader);if (context.CurrentTokenType == JsonTokenType.Null)
            {
                return null;
            }
            int currentDepth = context.CurrentDepth;
            // Properties are read until the object at this depth ends; keys other than relation
            // and sourceId leave the instance unchanged.
            while (context.ReadAtDepth(currentDepth, ref reader))
            {
                if (context.TestExpression("relation", currentDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    // The raw string is cast straight to ProvenanceRelation, with no check here
                    // against a list of known values.
                    unmarshalledObject.Relation = (ProvenanceRelation)unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("sourceId", currentDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    unmarshalledObject.SourceId = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
            }

            return unmarshalledObject;
        }

        /// <summary>
        /// Singleton instance
        /// </summary>
        public static ProvenanceLinkUnmarshaller Instance { get; } = new ProvenanceLinkUnmarshaller();
    }
}
