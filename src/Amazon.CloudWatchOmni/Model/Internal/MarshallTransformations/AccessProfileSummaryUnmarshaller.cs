using System.Formats.Cbor;
using Amazon.Extensions.CborProtocol.Internal.Transform;

namespace Amazon.CloudWatchOmni.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for AccessProfileSummary Object
    /// </summary>
    public class AccessProfileSummaryUnmarshaller : ICborUnmarshaller<AccessProfileSummary, CborUnmarshallerContext>
    {
        /// <summary>
        /// Reads one CBOR map into a AccessProfileSummary. Returns null for an empty response or a CBOR null.
        /// It has no members, so every key is skipped.
        /// </summary>
        public AccessProfileSummary Unmarshall(CborUnmarshallerContext context)
        {
            AccessProfileSummary unmarshalledObject = new AccessProfileSummary();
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

        private static AccessProfileSummaryUnmarshaller _instance = new AccessProfileSummaryUnmarshaller();

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static AccessProfileSummaryUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
