using System.Formats.Cbor;
using Amazon.Extensions.CborProtocol.Internal.Transform;

namespace Amazon.CloudWatchOmni.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for AlertSummary Object
    /// </summary>
    public class AlertSummaryUnmarshaller : ICborUnmarshaller<AlertSummary, CborUnmarshallerContext>
    {
        /// <summary>
        /// Reads one CBOR map into a AlertSummary. Returns null for an empty response or a CBOR null.
        /// It has no members, so every key is skipped.
        /// </summary>
        public AlertSummary Unmarshall(CborUnmarshallerContext context)
        {
            AlertSummary unmarshalledObject = new AlertSummary();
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

        private static AlertSummaryUnmarshaller _instance = new AlertSummaryUnmarshaller();

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static AlertSummaryUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
