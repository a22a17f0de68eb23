using System.Formats.Cbor;
using Amazon.Extensions.CborProtocol.Internal.Transform;

namespace Amazon.EventBridgeV2.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for BellatiaServiceEventsSourceConfiguration Object
    /// </summary>
    public class BellatiaServiceEventsSourceConfigurationUnmarshaller : ICborUnmarshaller<BellatiaServiceEventsSourceConfiguration, CborUnmarshallerContext>
    {
        /// <summary>
        /// Reads one CBOR map into a BellatiaServiceEventsSourceConfiguration. Returns null for an empty response or a CBOR null.
        /// It has no members, so every key is skipped.
        /// </summary>
        public BellatiaServiceEventsSourceConfiguration Unmarshall(CborUnmarshallerContext context)
        {
            BellatiaServiceEventsSourceConfiguration unmarshalledObject = new BellatiaServiceEventsSourceConfiguration();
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

        private static BellatiaServiceEventsSourceConfigurationUnmarshaller _instance = new BellatiaServiceEventsSourceConfigurationUnmarshaller();

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static BellatiaServiceEventsSourceConfigurationUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
