/*
 * Reads a PublicRecord from the JSON stream, dispatching each key at the object's depth to the
 * unmarshaller for its type: strings for text fields, NullableDateTimeUnmarshaller for the two
 * timestamps, IdentifierUnmarshaller for identifier, a list of TrustManifest for trustManifests
 * and a string-keyed map of DescriptorEntry for descriptors. Each nested unmarshaller consumes its
 * own value and returns, so this loop resumes at the record's next key. Only the ten listed keys
 * are kept.
 */
using System;
using Amazon.Runtime;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;
using System.Text.Json;

namespace Amazon.AgentDiscovery.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for PublicRecord Object
    /// </summary>  
    public class PublicRecordUnmarshaller : IJsonUnmarshaller<PublicRecord, JsonUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        public PublicRecord Unmarshall(JsonUnmarshallerContext context, ref StreamingUtf8JsonReader reader)
        {
            PublicRecord unmarshalledObject = new PublicRecord();
            // Returns null for an empty response body.
            if (context.IsEmptyResponse)
                return null;

            // A JSON null record yields null instead of an empty PublicRecord.
            context.Read(ref reader);if (context.CurrentTokenType == JsonTokenType.Null)
            {
                return null;
            }
            int currentDepth = context.CurrentDepth;
            // Walks the record's properties at this depth; key order in the JSON does not matter,
            // and a key repeated in the body overwrites the earlier value.
            while (context.ReadAtDepth(currentDepth, ref reader))
            {
                if (context.TestExpression("createdAt", currentDepth, ref reader))
                {
                    var unmarshaller = NullableDateTimeUnmarshaller.Instance;
                    unmarshalledObject.CreatedAt = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("description", currentDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    unmarshalledObject.Description = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("descriptors", currentDepth, ref reader))
                {
                    // Each map value is parsed by DescriptorEntryUnmarshaller, so
                    // {"k":{"data":"d"}} gives Descriptors["k"].Data == "d"; values may themselves
                    // hold nested additionalData maps.
                    var unmarshaller = new JsonDictionaryUnmarshaller<string, DescriptorEntry, StringUnmarshaller, DescriptorEntryUnmarshaller>(StringUnmarshaller.Instance, DescriptorEntryUnmarshaller.Instance);
                    unmarshalledObject.Descriptors = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("displayName", currentDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    unmarshalledObject.DisplayName = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("domain", currentDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    unmarshalledObject.Domain = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("identifier", currentDepth, ref reader))
                {
                    // IdentifierUnmarshaller reads the nested object and returns null for a JSON
                    // null, which leaves Identifier null.
                    var unmarshaller = IdentifierUnmarshaller.Instance;
                    unmarshalledObject.Identifier = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("recordType", currentDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    // The raw string is cast to RecordType, with no check here against known
                    // values.
                    unmarshalledObject.RecordType = (RecordType)unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("recordVersion", currentDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    unmarshalledObject.RecordVersion = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("trustManifests", currentDepth, ref reader))
                {
                    // Each array element is handed to TrustManifestUnmarshaller, and the results
                    // form the TrustManifests list.
                    var unmarshaller = new JsonListUnmarshaller<TrustManifest, TrustManifestUnmarshaller>(TrustManifestUnmarshaller.Instance);
                    unmarshalledObject.TrustManifests = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("updatedAt", currentDepth, ref reader))
                {
                    var unmarshaller = NullableDateTimeUnmarshaller.Instance;
                    unmarshalledObject.UpdatedAt = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
            }

            // Any key absent from the JSON leaves its property as the PublicRecord constructor set
            // it; for example a body with only displayName yields a record whose other properties
            // keep those initial values.
            return unmarshalledObject;
        }

        /// <summary>
        /// Singleton instance
        /// </summary>
        public static PublicRecordUnmarshaller Instance { get; } = new PublicRecordUnmarshaller();
    }
}
