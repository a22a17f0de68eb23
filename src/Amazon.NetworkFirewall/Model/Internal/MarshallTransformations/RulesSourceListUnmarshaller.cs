using System.Formats.Cbor;
using Amazon.NetworkFirewall.Model;
using Amazon.Extensions.CborProtocol.Internal.Transform;

namespace Amazon.NetworkFirewall.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for RulesSourceList Object
    /// </summary>
    public class RulesSourceListUnmarshaller : ICborUnmarshaller<RulesSourceList, CborUnmarshallerContext>
    {
        /// <summary>
        /// Reads one CBOR map into a RulesSourceList. Returns null for an empty response or a CBOR null.
        /// It has no members, so every key is skipped.
        /// </summary>
        public RulesSourceList Unmarshall(CborUnmarshallerContext context)
        {
            RulesSourceList unmarshalledObject = new RulesSourceList();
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

        private static RulesSourceListUnmarshaller _instance = new RulesSourceListUnmarshaller();

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static RulesSourceListUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
