using System.Formats.Cbor;
using Amazon.Extensions.CborProtocol.Internal.Transform;

namespace Amazon.PartnerCentralMarketing.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for AssetLinkFieldType Object
    /// </summary>
    public class AssetLinkFieldTypeUnmarshaller : ICborUnmarshaller<AssetLinkFieldType, CborUnmarshallerContext>
    {
        /// <summary>
        /// Reads one CBOR map into a AssetLinkFieldType. Returns null for an empty response or a CBOR null.
        /// It has no members, so every key is skipped.
        /// </summary>
        public AssetLinkFieldType Unmarshall(CborUnmarshallerContext context)
        {
            AssetLinkFieldType unmarshalledObject = new AssetLinkFieldType();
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

        private static AssetLinkFieldTypeUnmarshaller _instance = new AssetLinkFieldTypeUnmarshaller();

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static AssetLinkFieldTypeUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
