using System.Formats.Cbor;
using Amazon.Extensions.CborProtocol.Internal.Transform;

namespace Amazon.PartnerCentralMarketing.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for CampaignTemplate Object
    /// </summary>
    public class CampaignTemplateUnmarshaller : ICborUnmarshaller<CampaignTemplate, CborUnmarshallerContext>
    {
        /// <summary>
        /// Reads one CBOR map into a CampaignTemplate. Returns null for an empty response or a CBOR null.
        /// It has no members, so every key is skipped.
        /// </summary>
        public CampaignTemplate Unmarshall(CborUnmarshallerContext context)
        {
            CampaignTemplate unmarshalledObject = new CampaignTemplate();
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

        private static CampaignTemplateUnmarshaller _instance = new CampaignTemplateUnmarshaller();

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static CampaignTemplateUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
