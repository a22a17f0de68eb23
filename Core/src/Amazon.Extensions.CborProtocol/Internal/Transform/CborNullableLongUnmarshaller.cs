using System.Formats.Cbor;

namespace Amazon.Extensions.CborProtocol.Internal.Transform
{
    /// <summary>
    /// Reads a CBOR integer that fits a long; null for a CBOR null.
    /// </summary>
    public class CborNullableLongUnmarshaller : ICborUnmarshaller<long?, CborUnmarshallerContext>
    {
        private static readonly CborNullableLongUnmarshaller instance = new CborNullableLongUnmarshaller();

        /// <summary>Gets the singleton.</summary>
        public static CborNullableLongUnmarshaller Instance => instance;

        /// <summary>Reads the value.</summary>
        public long? Unmarshall(CborUnmarshallerContext context)
        {
            var reader = context.Reader;
            if (reader.PeekState() == CborReaderState.Null)
            {
                reader.ReadNull();
                return null;
            }
            return reader.ReadInt64();
        }
    }
}
