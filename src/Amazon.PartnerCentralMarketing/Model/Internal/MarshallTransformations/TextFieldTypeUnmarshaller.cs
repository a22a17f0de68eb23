using System.Formats.Cbor;
using Amazon.Extensions.CborProtocol.Internal.Transform;

namespace Amazon.PartnerCentralMarketing.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for TextFieldType Object
    /// </summary>
    public class TextFieldTypeUnmarshaller : ICborUnmarshaller<TextFieldType, CborUnmarshallerContext>
    {
        /// <summary>
        /// Reads one CBOR map into a TextFieldType. Returns null for an empty response or a CBOR null.
        /// It has no members, so every key is skipped.
        /// </summary>
        public TextFieldType Unmarshall(CborUnmarshallerContext context)
        {
            TextFieldType unmarshalledObject = new TextFieldType();
            if (context.IsEmptyResponse)
            {
                return null;
            }

            var cborReader = context.Reader;
            if (cborReader.PeekState() == CborReaderState.Null)
            {
                cborReader.ReadNull();
                return null;
            }
            cborReader.ReadStartMap();
            while (cborReader.PeekState() != CborReaderState.EndMap)
            {
                cborReader.ReadTextString();
                cborReader.SkipValue();
            }
            cborReader.ReadEndMap();

            return unmarshalledObject;
        }

        private static TextFieldTypeUnmarshaller _instance = new TextFieldTypeUnmarshaller();

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static TextFieldTypeUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
