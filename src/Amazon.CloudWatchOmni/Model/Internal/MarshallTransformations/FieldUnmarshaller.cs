/*
 * Turns one CBOR map from a response into a Field, filling Name and Children, where Children is a
 * list of Field read by this same unmarshaller. Each member is read between a pushed and a popped
 * path segment, and unknown keys are skipped, so the reader always ends just past the map.
 */
using System.Formats.Cbor;
using Amazon.Extensions.CborProtocol.Internal.Transform;

namespace Amazon.CloudWatchOmni.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for Field Object
    /// </summary>
    public class FieldUnmarshaller : ICborUnmarshaller<Field, CborUnmarshallerContext>
    {
        /// <summary>
        /// Reads one CBOR map into a Field. Returns null for an empty response or a CBOR null.
        /// </summary>
        public Field Unmarshall(CborUnmarshallerContext context)
        {
            Field unmarshalledObject = new Field();
            // An empty response yields null, not the empty Field allocated above.
            if (context.IsEmptyResponse)
                return null;

            var reader = context.Reader;
            if (reader.PeekState() == CborReaderState.Null)
            {
                reader.ReadNull();
                return null;
            }
            reader.ReadStartMap();
            // Keys may come in any order; each pass reads one key and exactly one value, which
            // keeps the reader aligned on the next key.
            while (reader.PeekState() != CborReaderState.EndMap)
            {
                switch (reader.ReadTextString())
                {
                    case "children":
                        context.AddPathSegment("children");
                        // The nested list reuses this class through its singleton, so a tree of
                        // fields of any depth is read by recursion.
                        unmarshalledObject.Children = new CborListUnmarshaller<Field, FieldUnmarshaller>(FieldUnmarshaller.Instance).Unmarshall(context);
                        context.PopPathSegment();
                        break;
                    case "name":
                        context.AddPathSegment("name");
                        unmarshalledObject.Name = CborStringUnmarshaller.Instance.Unmarshall(context);
                        context.PopPathSegment();
                        break;
                    default:
                        reader.SkipValue();
                        break;
                }
            }
            reader.ReadEndMap();

            return unmarshalledObject;
        }

        private static FieldUnmarshaller _instance = new FieldUnmarshaller();

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static FieldUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
