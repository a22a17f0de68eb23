using System.Formats.Cbor;
using Amazon.Extensions.CborProtocol.Internal.Transform;

namespace Amazon.CloudWatchOmni.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for Node Object
    /// </summary>
    public class NodeUnmarshaller : ICborUnmarshaller<Node, CborUnmarshallerContext>
    {
        /// <summary>
        /// Reads one CBOR map into a Node. Returns null for an empty response or a CBOR null.
        /// It has no members, so every key is skipped.
        /// </summary>
        public Node Unmarshall(CborUnmarshallerContext context)
        {
            Node unmarshalledObject = new Node();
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

        private static NodeUnmarshaller _instance = new NodeUnmarshaller();

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static NodeUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
