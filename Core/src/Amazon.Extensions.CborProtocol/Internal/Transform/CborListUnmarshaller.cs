using System.Collections.Generic;
using System.Formats.Cbor;

namespace Amazon.Extensions.CborProtocol.Internal.Transform
{
    /// <summary>
    /// Reads a CBOR array, each element through the element unmarshaller; null for a CBOR null.
    /// </summary>
    public class CborListUnmarshaller<T, TUnmarshaller> : ICborUnmarshaller<List<T>, CborUnmarshallerContext>
        where TUnmarshaller : ICborUnmarshaller<T, CborUnmarshallerContext>
    {
        private readonly TUnmarshaller _itemUnmarshaller;

        /// <summary>
        /// Constructs the unmarshaller over the element unmarshaller.
        /// </summary>
        public CborListUnmarshaller(TUnmarshaller itemUnmarshaller)
        {
            _itemUnmarshaller = itemUnmarshaller;
        }

        /// <summary>Reads the array.</summary>
        public List<T> Unmarshall(CborUnmarshallerContext context)
        {
            var reader = context.Reader;
            if (reader.PeekState() == CborReaderState.Null)
            {
                reader.ReadNull();
                return null;
            }
            var list = new List<T>();
            reader.ReadStartArray();
            while (reader.PeekState() != CborReaderState.EndArray)
                list.Add(_itemUnmarshaller.Unmarshall(context));
            reader.ReadEndArray();
            return list;
        }
    }
}
