using System.Formats.Cbor;
using Amazon.NetworkFirewall.Model;
using Amazon.Extensions.CborProtocol.Internal.Transform;

namespace Amazon.NetworkFirewall.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for Route53ResolvedIPValidation Object
    /// </summary>
    public class Route53ResolvedIPValidationUnmarshaller : ICborUnmarshaller<Route53ResolvedIPValidation, CborUnmarshallerContext>
    {
        /// <summary>
        /// Reads one CBOR map into a Route53ResolvedIPValidation. Returns null for an empty response or a CBOR null.
        /// It has no members, so every key is skipped.
        /// </summary>
        public Route53ResolvedIPValidation Unmarshall(CborUnmarshallerContext context)
        {
            Route53ResolvedIPValidation unmarshalledObject = new Route53ResolvedIPValidation();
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

        private static Route53ResolvedIPValidationUnmarshaller _instance = new Route53ResolvedIPValidationUnmarshaller();

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static Route53ResolvedIPValidationUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
