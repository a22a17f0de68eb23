using System.Formats.Cbor;

namespace Amazon.Extensions.CborProtocol.Internal.Transform
{
    /// <summary>
    /// Reads a CBOR integer that fits an int; null for a CBOR null.
    /// </summary>
    public class CborNullableIntUnmarshaller : ICborUnmarshaller<int?, CborUnmarshallerContext>
    {
        private static readonly CborNullableIntUnmarshaller instance = new CborNullableIntUnmarshaller();

        /// <summary>Gets the singleton.</summary>
        public static CborNullableIntUnmarshaller Instance => instance;

        /// <summary>Reads the value.</summary>
        public int? Unmarshall(CborUnmarshallerContext context)
        {
            var reader = context.Reader;
            if (reader.PeekState() == CborReaderState.Null)
            {
                reader.ReadNull();
                return null;
            }
            return reader.ReadInt32();
        }
    }
}
