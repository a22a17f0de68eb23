using System.Formats.Cbor;
using Amazon.NetworkFirewall.Model;
using Amazon.Extensions.CborProtocol.Internal.Transform;

namespace Amazon.NetworkFirewall.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for RuleVariables Object
    /// </summary>
    public class RuleVariablesUnmarshaller : ICborUnmarshaller<RuleVariables, CborUnmarshallerContext>
    {
        /// <summary>
        /// Reads one CBOR map into a RuleVariables. Returns null for an empty response or a CBOR null.
        /// It has no members, so every key is skipped.
        /// </summary>
        public RuleVariables Unmarshall(CborUnmarshallerContext context)
        {
            RuleVariables unmarshalledObject = new RuleVariables();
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

        private static RuleVariablesUnmarshaller _instance = new RuleVariablesUnmarshaller();

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static RuleVariablesUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
