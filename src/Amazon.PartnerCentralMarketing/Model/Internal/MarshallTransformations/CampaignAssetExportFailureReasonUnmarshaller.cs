using System.Formats.Cbor;
using Amazon.Extensions.CborProtocol.Internal.Transform;

namespace Amazon.PartnerCentralMarketing.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for CampaignAssetExportFailureReason Object
    /// </summary>
    public class CampaignAssetExportFailureReasonUnmarshaller : ICborUnmarshaller<CampaignAssetExportFailureReason, CborUnmarshallerContext>
    {
        /// <summary>
        /// Reads one CBOR map into a CampaignAssetExportFailureReason. Returns null for an empty response or a CBOR null.
        /// It has no members, so every key is skipped.
        /// </summary>
        public CampaignAssetExportFailureReason Unmarshall(CborUnmarshallerContext context)
        {
            CampaignAssetExportFailureReason unmarshalledObject = new CampaignAssetExportFailureReason();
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

        private static CampaignAssetExportFailureReasonUnmarshaller _instance = new CampaignAssetExportFailureReasonUnmarshaller();

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static CampaignAssetExportFailureReasonUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
