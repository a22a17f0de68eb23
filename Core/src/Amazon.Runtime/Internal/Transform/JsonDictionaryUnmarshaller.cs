/*
 * Reads a JSON object into a Dictionary, handing each key and value to the unmarshallers given at
 * construction. Unmarshall reads the opening token itself and returns null for a JSON null. It
 * throws for anything but an object, then loops over the object's members at its depth.
 */
using System.Collections.Generic;
using System.Text.Json;
using Amazon.Runtime.Internal.Util;

namespace Amazon.Runtime.Internal.Transform
{
    /// <summary>
    /// Reads a JSON object as a map, its keys and values through their unmarshallers; null for a
    /// JSON null.
    /// </summary>
    public class JsonDictionaryUnmarshaller<TKey, TValue, TKeyUnmarshaller, TValueUnmarshaller>
        : IJsonUnmarshaller<Dictionary<TKey, TValue>, JsonUnmarshallerContext>
        where TKeyUnmarshaller : IJsonUnmarshaller<TKey, JsonUnmarshallerContext>
        where TValueUnmarshaller : IJsonUnmarshaller<TValue, JsonUnmarshallerContext>
    {
        private readonly TKeyUnmarshaller _keyUnmarshaller;
        private readonly TValueUnmarshaller _valueUnmarshaller;

        /// <summary>
        /// Constructs the unmarshaller over the key and value unmarshallers.
        /// </summary>
        public JsonDictionaryUnmarshaller(TKeyUnmarshaller keyUnmarshaller, TValueUnmarshaller valueUnmarshaller)
        {
            _keyUnmarshaller = keyUnmarshaller;
            _valueUnmarshaller = valueUnmarshaller;
        }

        /// <summary>Reads the map.</summary>
        public Dictionary<TKey, TValue> Unmarshall(JsonUnmarshallerContext context, ref StreamingUtf8JsonReader reader)
        {
            // Per the unmarshaller contract the reader stands before the value, so this Read
            // yields its opening token.
            context.Read(ref reader);
            if (context.CurrentTokenType == JsonTokenType.Null)
                return null;
            if (context.CurrentTokenType != JsonTokenType.StartObject)
                throw new JsonException("Expected a JSON object, found " + context.CurrentTokenType);

            // Created before the loop, so an object whose loop body never runs yields an empty
            // map, not null.
            var map = new Dictionary<TKey, TValue>();
            int depth = context.CurrentDepth;
            while (context.ReadAtDepth(depth, ref reader))
            {
                // The key unmarshaller starts with its own Read, so the property-name token just
                // read is replayed for it.
                context.ReplayCurrentToken();
                var key = _keyUnmarshaller.Unmarshall(context, ref reader);
                // Assigning through the indexer means a repeated key keeps its last value rather
                // than throwing.
                map[key] = _valueUnmarshaller.Unmarshall(context, ref reader);
            }
            return map;
        }
    }
}
