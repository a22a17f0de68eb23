using System.Formats.Cbor;
using Amazon.Extensions.CborProtocol.Internal.Transform;

namespace Amazon.CloudWatchOmni.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for SessionSummary Object
    /// </summary>
    public class SessionSummaryUnmarshaller : ICborUnmarshaller<SessionSummary, CborUnmarshallerContext>
    {
        /// <summary>
        /// Reads one CBOR map into a SessionSummary. Returns null for an empty response or a CBOR null.
        /// It has no members, so every key is skipped.
        /// </summary>
        public SessionSummary Unmarshall(CborUnmarshallerContext context)
        {
            SessionSummary unmarshalledObject = new SessionSummary();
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

        private static SessionSummaryUnmarshaller _instance = new SessionSummaryUnmarshaller();

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static SessionSummaryUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
