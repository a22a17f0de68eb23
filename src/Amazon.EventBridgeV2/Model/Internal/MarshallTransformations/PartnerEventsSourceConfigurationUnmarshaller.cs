using System.Formats.Cbor;
using Amazon.Extensions.CborProtocol.Internal.Transform;

namespace Amazon.EventBridgeV2.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for PartnerEventsSourceConfiguration Object
    /// </summary>
    public class PartnerEventsSourceConfigurationUnmarshaller : ICborUnmarshaller<PartnerEventsSourceConfiguration, CborUnmarshallerContext>
    {
        /// <summary>
        /// Reads one CBOR map into a PartnerEventsSourceConfiguration. Returns null for an empty response or a CBOR null.
        /// It has no members, so every key is skipped.
        /// </summary>
        public PartnerEventsSourceConfiguration Unmarshall(CborUnmarshallerContext context)
        {
            PartnerEventsSourceConfiguration unmarshalledObject = new PartnerEventsSourceConfiguration();
            if (context.IsEmptyResponse)
                return null;

            var reader = context.Reader;
            if (reader.PeekState() == CborReaderState.Null)
            {
                reader.ReadNull();
                return null;
            }
            reader.ReadStartMap();
            while (reader.PeekState() != CborReaderState.EndMap)
            {
                reader.ReadTextString();
                reader.SkipValue();
            }
            reader.ReadEndMap();

            return unmarshalledObject;
        }

        private static PartnerEventsSourceConfigurationUnmarshaller _instance = new PartnerEventsSourceConfigurationUnmarshaller();

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static PartnerEventsSourceConfigurationUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
