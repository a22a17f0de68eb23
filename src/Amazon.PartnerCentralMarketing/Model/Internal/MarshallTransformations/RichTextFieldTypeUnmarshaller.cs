using System.Formats.Cbor;
using Amazon.Extensions.CborProtocol.Internal.Transform;

namespace Amazon.PartnerCentralMarketing.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for RichTextFieldType Object
    /// </summary>
    public class RichTextFieldTypeUnmarshaller : ICborUnmarshaller<RichTextFieldType, CborUnmarshallerContext>
    {
        /// <summary>
        /// Reads one CBOR map into a RichTextFieldType. Returns null for an empty response or a CBOR null.
        /// It has no members, so every key is skipped.
        /// </summary>
        public RichTextFieldType Unmarshall(CborUnmarshallerContext context)
        {
            RichTextFieldType unmarshalledObject = new RichTextFieldType();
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

        private static RichTextFieldTypeUnmarshaller _instance = new RichTextFieldTypeUnmarshaller();

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static RichTextFieldTypeUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
