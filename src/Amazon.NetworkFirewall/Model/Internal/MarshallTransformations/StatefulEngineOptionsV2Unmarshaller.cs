using System.Formats.Cbor;
using Amazon.NetworkFirewall.Model;
using Amazon.Extensions.CborProtocol.Internal.Transform;

namespace Amazon.NetworkFirewall.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for StatefulEngineOptionsV2 Object
    /// </summary>
    public class StatefulEngineOptionsV2Unmarshaller : ICborUnmarshaller<StatefulEngineOptionsV2, CborUnmarshallerContext>
    {
        /// <summary>
        /// Reads one CBOR map into a StatefulEngineOptionsV2. Returns null for an empty response or a CBOR null.
        /// It has no members, so every key is skipped.
        /// </summary>
        public StatefulEngineOptionsV2 Unmarshall(CborUnmarshallerContext context)
        {
            StatefulEngineOptionsV2 unmarshalledObject = new StatefulEngineOptionsV2();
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

        private static StatefulEngineOptionsV2Unmarshaller _instance = new StatefulEngineOptionsV2Unmarshaller();

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static StatefulEngineOptionsV2Unmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
