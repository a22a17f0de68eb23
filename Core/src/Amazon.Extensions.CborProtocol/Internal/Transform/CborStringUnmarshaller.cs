using System.Formats.Cbor;

namespace Amazon.Extensions.CborProtocol.Internal.Transform
{
    /// <summary>
    /// Reads a CBOR text string; null for a CBOR null.
    /// </summary>
    public class CborStringUnmarshaller : ICborUnmarshaller<string, CborUnmarshallerContext>
    {
        private static readonly CborStringUnmarshaller instance = new CborStringUnmarshaller();

        /// <summary>Gets the singleton.</summary>
        public static CborStringUnmarshaller Instance => instance;

        /// <summary>Reads the value.</summary>
        public string Unmarshall(CborUnmarshallerContext context)
        {
            var reader = context.Reader;
            if (reader.PeekState() == CborReaderState.Null)
            {
                reader.ReadNull();
                return null;
            }
            return reader.ReadTextString();
        }
    }
}
