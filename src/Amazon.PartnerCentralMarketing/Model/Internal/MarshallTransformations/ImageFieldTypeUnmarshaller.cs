/*
 * Reads one ImageFieldType structure from a CBOR map, or returns null when the reply is empty or
 * the value is CBOR null. Each known key is routed to the matching scalar, list or
 * nested-structure unmarshaller, with a path segment pushed and popped around it. Unknown keys are
 * skipped. The structure pushes no segment for itself; the caller is expected to have pushed the
 * field name already.
 */
using System;
using System.Formats.Cbor;

using Amazon.PartnerCentralMarketing.Model;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;
using Amazon.Extensions.CborProtocol.Internal;
using Amazon.Extensions.CborProtocol.Internal.Transform;

namespace Amazon.PartnerCentralMarketing.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for ImageFieldType Object
    /// </summary>  
    public class ImageFieldTypeUnmarshaller : ICborUnmarshaller<ImageFieldType, CborUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        /// <param name="context"></param>
        /// <returns></returns>
        public ImageFieldType Unmarshall(CborUnmarshallerContext context)
        {
            var returnObject = new ImageFieldType();
            // The object built above is dropped here, so an empty reply gives the caller null
            // rather than an empty structure.
            if(context.IsEmptyResponse)
            {
                return null;
            }

            var reader = context.Reader;
            // A CBOR null is consumed before returning null, so the caller's reader moves past it
            // and stays aligned.
            if (reader.PeekState() == CborReaderState.Null)
            {
                reader.ReadNull();
                return null;
            }

            reader.ReadStartMap();
            while (reader.PeekState() != CborReaderState.EndMap)
            {
                var propName = reader.ReadTextString();
                switch (propName)
                {
                    case "AllowedFormats":
                        context.AddPathSegment("AllowedFormats");
                        // A fresh list unmarshaller wraps the shared string unmarshaller,
                        // producing a list of format strings.
                        returnObject.AllowedFormats = new CborListUnmarshaller<string, CborStringUnmarshaller>(CborStringUnmarshaller.Instance).Unmarshall(context);
                        context.PopPathSegment();
                        break;
                    case "DefaultValue":
                        context.AddPathSegment("DefaultValue");
                        // The default value is itself a LayoutPreview structure, parsed by
                        // LayoutPreviewUnmarshaller, which may return null for a CBOR null.
                        returnObject.DefaultValue = LayoutPreviewUnmarshaller.Instance.Unmarshall(context);
                        context.PopPathSegment();
                        break;
                    case "MaxSizeBytes":
                        context.AddPathSegment("MaxSizeBytes");
                        // The byte limit is read as a nullable 64-bit integer, while the two pixel
                        // hints below are read as nullable 32-bit integers.
                        returnObject.MaxSizeBytes = CborNullableLongUnmarshaller.Instance.Unmarshall(context);
                        context.PopPathSegment();
                        break;
                    case "RecommendedHeightPixels":
                        context.AddPathSegment("RecommendedHeightPixels");
                        returnObject.RecommendedHeightPixels = CborNullableIntUnmarshaller.Instance.Unmarshall(context);
                        context.PopPathSegment();
                        break;
                    case "RecommendedWidthPixels":
                        context.AddPathSegment("RecommendedWidthPixels");
                        returnObject.RecommendedWidthPixels = CborNullableIntUnmarshaller.Instance.Unmarshall(context);
                        context.PopPathSegment();
                        break;
                    default:
                        // The whole value of an unrecognised key is skipped so the next key is
                        // read correctly.
                        reader.SkipValue();
                        break;
                }
            }
            reader.ReadEndMap();
            return returnObject;
        }

        /// <summary>
        /// A single shared instance is used because the unmarshaller keeps no per-call fields.
        /// </summary>
        private static ImageFieldTypeUnmarshaller _instance = new ImageFieldTypeUnmarshaller();

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static ImageFieldTypeUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
