using System.Formats.Cbor;
using Amazon.Extensions.CborProtocol.Internal.Transform;

namespace Amazon.CloudWatchOmni.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for PrincipalSearchResult Object
    /// </summary>
    public class PrincipalSearchResultUnmarshaller : ICborUnmarshaller<PrincipalSearchResult, CborUnmarshallerContext>
    {
        /// <summary>
        /// Reads one CBOR map into a PrincipalSearchResult. Returns null for an empty response or a CBOR null.
        /// It has no members, so every key is skipped.
        /// </summary>
        public PrincipalSearchResult Unmarshall(CborUnmarshallerContext context)
        {
            PrincipalSearchResult unmarshalledObject = new PrincipalSearchResult();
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

        private static PrincipalSearchResultUnmarshaller _instance = new PrincipalSearchResultUnmarshaller();

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static PrincipalSearchResultUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
