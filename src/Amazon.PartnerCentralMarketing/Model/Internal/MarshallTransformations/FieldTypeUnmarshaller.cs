/*
 * Reads one CBOR map into a FieldType, or returns null when the response is empty or the current
 * value is a CBOR null. Each of the four recognised keys names a nested object, and that object's
 * own unmarshaller reads it while the key sits on the context path. Keys not present leave their
 * properties unset, and unknown keys are skipped. The reader must be positioned at this value, and
 * access goes through the shared Instance.
 */
using System;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;
using Amazon.Extensions.CborProtocol.Internal;
using Amazon.Extensions.CborProtocol.Internal.Transform;

using System.Formats.Cbor;

namespace Amazon.PartnerCentralMarketing.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// CBOR Unmarshaller for FieldType Object
    /// </summary>  
    public class FieldTypeUnmarshaller : Amazon.Extensions.CborProtocol.Internal.Transform.ICborUnmarshaller<FieldType, Amazon.Extensions.CborProtocol.Internal.Transform.CborUnmarshallerContext>
    {
        public FieldType Unmarshall(Amazon.Extensions.CborProtocol.Internal.Transform.CborUnmarshallerContext context)
        {
            FieldType unmarshalledObject = new FieldType();
            // With an empty response there is nothing to parse, so null is returned and the newly
            // created object is discarded.
            if (((Amazon.Runtime.Internal.Transform.UnmarshallerContext)context).IsEmptyResponse)
            {
                return null;
            }
            var reader = context.Reader;
            // A CBOR null is consumed before returning so the reader stays aligned for whatever
            // the caller reads next.
            if (reader.PeekState() == System.Formats.Cbor.CborReaderState.Null)
            {
                reader.ReadNull();
                return null;
            }

            reader.ReadStartMap();

            // The loop ends at the map's end marker. An empty map yields a FieldType with none of
            // its members set.
            while (reader.PeekState() != System.Formats.Cbor.CborReaderState.EndMap)
            {
                switch (reader.ReadTextString())
                {
                    case "AssetLink":
                        context.AddPathSegment("AssetLink");
                        // The nested unmarshaller reads the whole value under this key, which is
                        // its own map or a null, and it may return null for a CBOR null.
                        unmarshalledObject.AssetLink = AssetLinkFieldTypeUnmarshaller.Instance.Unmarshall(context);
                        context.PopPathSegment();
                        break;
                    case "Image":
                        context.AddPathSegment("Image");
                        unmarshalledObject.Image = ImageFieldTypeUnmarshaller.Instance.Unmarshall(context);
                        context.PopPathSegment();
                        break;
                    case "RichText":
                        context.AddPathSegment("RichText");
                        unmarshalledObject.RichText = RichTextFieldTypeUnmarshaller.Instance.Unmarshall(context);
                        context.PopPathSegment();
                        break;
                    case "Text":
                        context.AddPathSegment("Text");
                        unmarshalledObject.Text = TextFieldTypeUnmarshaller.Instance.Unmarshall(context);
                        context.PopPathSegment();
                        break;
                    default:
                        // Unrecognised keys have their full value skipped, nested content
                        // included, so parsing continues at the next key.
                        reader.SkipValue();
                        break;
                }
            }

            // Reading the end marker is needed before returning, or the caller's reader would
            // still be inside this map.
            reader.ReadEndMap();

            return unmarshalledObject;
        }

        /// <summary>
        /// The class keeps no per-call state, so one shared instance is enough.
        /// </summary>
        private static FieldTypeUnmarshaller _instance = new FieldTypeUnmarshaller();

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static FieldTypeUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
