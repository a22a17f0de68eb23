using System.Formats.Cbor;
using Amazon.NetworkFirewall.Model;
using Amazon.Extensions.CborProtocol.Internal.Transform;

namespace Amazon.NetworkFirewall.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for ReferenceSets Object
    /// </summary>
    public class ReferenceSetsUnmarshaller : ICborUnmarshaller<ReferenceSets, CborUnmarshallerContext>
    {
        /// <summary>
        /// Reads one CBOR map into a ReferenceSets. Returns null for an empty response or a CBOR null.
        /// It has no members, so every key is skipped.
        /// </summary>
        public ReferenceSets Unmarshall(CborUnmarshallerContext context)
        {
            ReferenceSets unmarshalledObject = new ReferenceSets();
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

        private static ReferenceSetsUnmarshaller _instance = new ReferenceSetsUnmarshaller();

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static ReferenceSetsUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
