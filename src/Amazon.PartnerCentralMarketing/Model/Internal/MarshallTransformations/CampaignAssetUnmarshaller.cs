using System.Formats.Cbor;
using Amazon.Extensions.CborProtocol.Internal.Transform;

namespace Amazon.PartnerCentralMarketing.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for CampaignAsset Object
    /// </summary>
    public class CampaignAssetUnmarshaller : ICborUnmarshaller<CampaignAsset, CborUnmarshallerContext>
    {
        /// <summary>
        /// Reads one CBOR map into a CampaignAsset. Returns null for an empty response or a CBOR null.
        /// It has no members, so every key is skipped.
        /// </summary>
        public CampaignAsset Unmarshall(CborUnmarshallerContext context)
        {
            CampaignAsset unmarshalledObject = new CampaignAsset();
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

        private static CampaignAssetUnmarshaller _instance = new CampaignAssetUnmarshaller();

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static CampaignAssetUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
