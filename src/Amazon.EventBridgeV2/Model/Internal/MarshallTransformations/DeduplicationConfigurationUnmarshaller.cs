using System.Formats.Cbor;
using Amazon.Extensions.CborProtocol.Internal.Transform;

namespace Amazon.EventBridgeV2.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for DeduplicationConfiguration Object
    /// </summary>
    public class DeduplicationConfigurationUnmarshaller : ICborUnmarshaller<DeduplicationConfiguration, CborUnmarshallerContext>
    {
        /// <summary>
        /// Reads one CBOR map into a DeduplicationConfiguration. Returns null for an empty response or a CBOR null.
        /// It has no members, so every key is skipped.
        /// </summary>
        public DeduplicationConfiguration Unmarshall(CborUnmarshallerContext context)
        {
            DeduplicationConfiguration unmarshalledObject = new DeduplicationConfiguration();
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

        private static DeduplicationConfigurationUnmarshaller _instance = new DeduplicationConfigurationUnmarshaller();

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static DeduplicationConfigurationUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
