using System.Formats.Cbor;
using Amazon.NetworkFirewall.Model;
using Amazon.Extensions.CborProtocol.Internal.Transform;

namespace Amazon.NetworkFirewall.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for RuleOption Object
    /// </summary>
    public class RuleOptionUnmarshaller : ICborUnmarshaller<RuleOption, CborUnmarshallerContext>
    {
        /// <summary>
        /// Reads one CBOR map into a RuleOption. Returns null for an empty response or a CBOR null.
        /// It has no members, so every key is skipped.
        /// </summary>
        public RuleOption Unmarshall(CborUnmarshallerContext context)
        {
            RuleOption unmarshalledObject = new RuleOption();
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

        private static RuleOptionUnmarshaller _instance = new RuleOptionUnmarshaller();

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static RuleOptionUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
