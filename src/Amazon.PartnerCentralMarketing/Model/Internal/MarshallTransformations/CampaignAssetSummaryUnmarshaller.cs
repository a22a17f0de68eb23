using System.Formats.Cbor;
using Amazon.Extensions.CborProtocol.Internal.Transform;

namespace Amazon.PartnerCentralMarketing.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for CampaignAssetSummary Object
    /// </summary>
    public class CampaignAssetSummaryUnmarshaller : ICborUnmarshaller<CampaignAssetSummary, CborUnmarshallerContext>
    {
        /// <summary>
        /// Reads one CBOR map into a CampaignAssetSummary. Returns null for an empty response or a CBOR null.
        /// It has no members, so every key is skipped.
        /// </summary>
        public CampaignAssetSummary Unmarshall(CborUnmarshallerContext context)
        {
            CampaignAssetSummary unmarshalledObject = new CampaignAssetSummary();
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

        private static CampaignAssetSummaryUnmarshaller _instance = new CampaignAssetSummaryUnmarshaller();

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static CampaignAssetSummaryUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
