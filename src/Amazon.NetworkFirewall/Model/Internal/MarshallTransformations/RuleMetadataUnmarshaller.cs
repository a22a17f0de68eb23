using System.Formats.Cbor;
using Amazon.NetworkFirewall.Model;
using Amazon.Extensions.CborProtocol.Internal.Transform;

namespace Amazon.NetworkFirewall.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for RuleMetadata Object
    /// </summary>
    public class RuleMetadataUnmarshaller : ICborUnmarshaller<RuleMetadata, CborUnmarshallerContext>
    {
        /// <summary>
        /// Reads one CBOR map into a RuleMetadata. Returns null for an empty response or a CBOR null.
        /// It has no members, so every key is skipped.
        /// </summary>
        public RuleMetadata Unmarshall(CborUnmarshallerContext context)
        {
            RuleMetadata unmarshalledObject = new RuleMetadata();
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

        private static RuleMetadataUnmarshaller _instance = new RuleMetadataUnmarshaller();

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static RuleMetadataUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
