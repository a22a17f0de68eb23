using System.Formats.Cbor;
using Amazon.NetworkFirewall.Model;
using Amazon.Extensions.CborProtocol.Internal.Transform;

namespace Amazon.NetworkFirewall.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for IpsRuleGroupEntry Object
    /// </summary>
    public class IpsRuleGroupEntryUnmarshaller : ICborUnmarshaller<IpsRuleGroupEntry, CborUnmarshallerContext>
    {
        /// <summary>
        /// Reads one CBOR map into a IpsRuleGroupEntry. Returns null for an empty response or a CBOR null.
        /// It has no members, so every key is skipped.
        /// </summary>
        public IpsRuleGroupEntry Unmarshall(CborUnmarshallerContext context)
        {
            IpsRuleGroupEntry unmarshalledObject = new IpsRuleGroupEntry();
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

        private static IpsRuleGroupEntryUnmarshaller _instance = new IpsRuleGroupEntryUnmarshaller();

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static IpsRuleGroupEntryUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
