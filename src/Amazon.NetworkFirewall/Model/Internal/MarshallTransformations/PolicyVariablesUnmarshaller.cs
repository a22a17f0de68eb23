using System.Formats.Cbor;
using Amazon.NetworkFirewall.Model;
using Amazon.Extensions.CborProtocol.Internal.Transform;

namespace Amazon.NetworkFirewall.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for PolicyVariables Object
    /// </summary>
    public class PolicyVariablesUnmarshaller : ICborUnmarshaller<PolicyVariables, CborUnmarshallerContext>
    {
        /// <summary>
        /// Reads one CBOR map into a PolicyVariables. Returns null for an empty response or a CBOR null.
        /// It has no members, so every key is skipped.
        /// </summary>
        public PolicyVariables Unmarshall(CborUnmarshallerContext context)
        {
            PolicyVariables unmarshalledObject = new PolicyVariables();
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

        private static PolicyVariablesUnmarshaller _instance = new PolicyVariablesUnmarshaller();

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static PolicyVariablesUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
