using System.Collections.Generic;
using System.Formats.Cbor;

namespace Amazon.Extensions.CborProtocol.Internal.Transform
{
    /// <summary>
    /// Reads a CBOR map, each key and value through their unmarshallers; null for a CBOR null. A
    /// repeated key keeps its last value.
    /// </summary>
    public class CborDictionaryUnmarshaller<TKey, TValue, TKeyUnmarshaller, TValueUnmarshaller> : ICborUnmarshaller<Dictionary<TKey, TValue>, CborUnmarshallerContext>
        where TKeyUnmarshaller : ICborUnmarshaller<TKey, CborUnmarshallerContext>
        where TValueUnmarshaller : ICborUnmarshaller<TValue, CborUnmarshallerContext>
    {
        private readonly TKeyUnmarshaller _keyUnmarshaller;
        private readonly TValueUnmarshaller _valueUnmarshaller;

        /// <summary>
        /// Constructs the unmarshaller over the key and value unmarshallers.
        /// </summary>
        public CborDictionaryUnmarshaller(TKeyUnmarshaller keyUnmarshaller, TValueUnmarshaller valueUnmarshaller)
        {
            _keyUnmarshaller = keyUnmarshaller;
            _valueUnmarshaller = valueUnmarshaller;
        }

        /// <summary>Reads the map.</summary>
        public Dictionary<TKey, TValue> Unmarshall(CborUnmarshallerContext context)
        {
            var reader = context.Reader;
            if (reader.PeekState() == CborReaderState.Null)
            {
                reader.ReadNull();
                return null;
            }
            var dictionary = new Dictionary<TKey, TValue>();
            reader.ReadStartMap();
            while (reader.PeekState() != CborReaderState.EndMap)
            {
                var key = _keyUnmarshaller.Unmarshall(context);
                dictionary[key] = _valueUnmarshaller.Unmarshall(context);
            }
            reader.ReadEndMap();
            return dictionary;
        }
    }
}
