using System.Formats.Cbor;
using Amazon.Extensions.CborProtocol.Internal.Transform;

namespace Amazon.EventBridgeV2.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for SubscriberSummary Object
    /// </summary>
    public class SubscriberSummaryUnmarshaller : ICborUnmarshaller<SubscriberSummary, CborUnmarshallerContext>
    {
        /// <summary>
        /// Reads one CBOR map into a SubscriberSummary. Returns null for an empty response or a CBOR null.
        /// It has no members, so every key is skipped.
        /// </summary>
        public SubscriberSummary Unmarshall(CborUnmarshallerContext context)
        {
            SubscriberSummary unmarshalledObject = new SubscriberSummary();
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

        private static SubscriberSummaryUnmarshaller _instance = new SubscriberSummaryUnmarshaller();

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static SubscriberSummaryUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
