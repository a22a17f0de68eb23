using System.Collections.Generic;
using System.Text.Json;
using Amazon.Runtime.Internal.Util;

namespace Amazon.Runtime.Internal.Transform
{
    /// <summary>
    /// Reads a JSON array, each element through the element unmarshaller; null for a JSON null.
    /// </summary>
    public class JsonListUnmarshaller<T, TUnmarshaller> : IJsonUnmarshaller<List<T>, JsonUnmarshallerContext>
        where TUnmarshaller : IJsonUnmarshaller<T, JsonUnmarshallerContext>
    {
        private readonly TUnmarshaller _itemUnmarshaller;

        /// <summary>
        /// Constructs the unmarshaller over the element unmarshaller.
        /// </summary>
        public JsonListUnmarshaller(TUnmarshaller itemUnmarshaller)
        {
            _itemUnmarshaller = itemUnmarshaller;
        }

        /// <summary>Reads the array.</summary>
        public List<T> Unmarshall(JsonUnmarshallerContext context, ref StreamingUtf8JsonReader reader)
        {
            context.Read(ref reader);
            if (context.CurrentTokenType == JsonTokenType.Null)
                return null;
            if (context.CurrentTokenType != JsonTokenType.StartArray)
                throw new JsonException("Expected a JSON array, found " + context.CurrentTokenType);

            var list = new List<T>();
            int depth = context.CurrentDepth;
            while (context.ReadAtDepth(depth, ref reader))
            {
                context.ReplayCurrentToken();
                list.Add(_itemUnmarshaller.Unmarshall(context, ref reader));
            }
            return list;
        }
    }
}
