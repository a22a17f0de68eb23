using System.Formats.Cbor;
using Amazon.Extensions.CborProtocol.Internal.Transform;

namespace Amazon.EventBridgeV2.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for WebhookDetails Object
    /// </summary>
    public class WebhookDetailsUnmarshaller : ICborUnmarshaller<WebhookDetails, CborUnmarshallerContext>
    {
        /// <summary>
        /// Reads one CBOR map into a WebhookDetails. Returns null for an empty response or a CBOR null.
        /// It has no members, so every key is skipped.
        /// </summary>
        public WebhookDetails Unmarshall(CborUnmarshallerContext context)
        {
            WebhookDetails unmarshalledObject = new WebhookDetails();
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

        private static WebhookDetailsUnmarshaller _instance = new WebhookDetailsUnmarshaller();

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static WebhookDetailsUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
