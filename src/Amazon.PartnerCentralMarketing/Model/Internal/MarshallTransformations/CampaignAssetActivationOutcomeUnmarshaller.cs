using System.Formats.Cbor;
using Amazon.Extensions.CborProtocol.Internal.Transform;

namespace Amazon.PartnerCentralMarketing.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for CampaignAssetActivationOutcome Object
    /// </summary>
    public class CampaignAssetActivationOutcomeUnmarshaller : ICborUnmarshaller<CampaignAssetActivationOutcome, CborUnmarshallerContext>
    {
        /// <summary>
        /// Reads one CBOR map into a CampaignAssetActivationOutcome. Returns null for an empty response or a CBOR null.
        /// It has no members, so every key is skipped.
        /// </summary>
        public CampaignAssetActivationOutcome Unmarshall(CborUnmarshallerContext context)
        {
            CampaignAssetActivationOutcome unmarshalledObject = new CampaignAssetActivationOutcome();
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

        private static CampaignAssetActivationOutcomeUnmarshaller _instance = new CampaignAssetActivationOutcomeUnmarshaller();

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static CampaignAssetActivationOutcomeUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
