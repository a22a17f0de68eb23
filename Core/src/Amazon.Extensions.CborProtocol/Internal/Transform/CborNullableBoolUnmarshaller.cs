using System.Formats.Cbor;

namespace Amazon.Extensions.CborProtocol.Internal.Transform
{
    /// <summary>
    /// Reads a CBOR boolean; null for a CBOR null.
    /// </summary>
    public class CborNullableBoolUnmarshaller : ICborUnmarshaller<bool?, CborUnmarshallerContext>
    {
        private static readonly CborNullableBoolUnmarshaller instance = new CborNullableBoolUnmarshaller();

        /// <summary>Gets the singleton.</summary>
        public static CborNullableBoolUnmarshaller Instance => instance;

        /// <summary>Reads the value.</summary>
        public bool? Unmarshall(CborUnmarshallerContext context)
        {
            var reader = context.Reader;
            if (reader.PeekState() == CborReaderState.Null)
            {
                reader.ReadNull();
                return null;
            }
            return reader.ReadBoolean();
        }
    }
}
