using System.Formats.Cbor;
using Amazon.Extensions.CborProtocol.Internal.Transform;

namespace Amazon.PartnerCentralMarketing.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for Campaign Object
    /// </summary>
    public class CampaignUnmarshaller : ICborUnmarshaller<Campaign, CborUnmarshallerContext>
    {
        /// <summary>
        /// Reads one CBOR map into a Campaign. Returns null for an empty response or a CBOR null.
        /// It has no members, so every key is skipped.
        /// </summary>
        public Campaign Unmarshall(CborUnmarshallerContext context)
        {
            Campaign unmarshalledObject = new Campaign();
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

        private static CampaignUnmarshaller _instance = new CampaignUnmarshaller();

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static CampaignUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
