using System.Formats.Cbor;
using Amazon.Extensions.CborProtocol.Internal.Transform;

namespace Amazon.EventBridgeV2.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for WebhookEventsSourceConfiguration Object
    /// </summary>
    public class WebhookEventsSourceConfigurationUnmarshaller : ICborUnmarshaller<WebhookEventsSourceConfiguration, CborUnmarshallerContext>
    {
        /// <summary>
        /// Reads one CBOR map into a WebhookEventsSourceConfiguration. Returns null for an empty response or a CBOR null.
        /// It has no members, so every key is skipped.
        /// </summary>
        public WebhookEventsSourceConfiguration Unmarshall(CborUnmarshallerContext context)
        {
            WebhookEventsSourceConfiguration unmarshalledObject = new WebhookEventsSourceConfiguration();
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

        private static WebhookEventsSourceConfigurationUnmarshaller _instance = new WebhookEventsSourceConfigurationUnmarshaller();

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static WebhookEventsSourceConfigurationUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
