/*
 * Reads a LayoutPreview structure from a CBOR map. It returns null for an empty reply or a CBOR
 * null value. Format and PageType arrive as text and are converted by explicit casts to their own
 * types, Url stays a string, and unknown keys are skipped.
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
    /// Response Unmarshaller for LayoutPreview Object
    /// </summary>  
    public class LayoutPreviewUnmarshaller : ICborUnmarshaller<LayoutPreview, CborUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        /// <param name="context"></param>
        /// <returns></returns>
        public LayoutPreview Unmarshall(CborUnmarshallerContext context)
        {
            var returnObject = new LayoutPreview();
            // The empty object built above is discarded, so an empty reply gives null.
            if(context.IsEmptyResponse)
            {
                return null;
            }

            var reader = context.Reader;
            // The null marker is consumed before returning, so the reader ends up past this value
            // for the caller.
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
                    case "Format":
                        context.AddPathSegment("Format");
                        // The text read here is converted to LayoutFormat by an explicit cast; the
                        // same is done for PageType below.
                        returnObject.Format = (LayoutFormat)CborStringUnmarshaller.Instance.Unmarshall(context);
                        context.PopPathSegment();
                        break;
                    case "PageType":
                        context.AddPathSegment("PageType");
                        returnObject.PageType = (LayoutPageType)CborStringUnmarshaller.Instance.Unmarshall(context);
                        context.PopPathSegment();
                        break;
                    case "Url":
                        context.AddPathSegment("Url");
                        // Url is stored exactly as the string read from the reply.
                        returnObject.Url = CborStringUnmarshaller.Instance.Unmarshall(context);
                        context.PopPathSegment();
                        break;
                    default:
                        // An unrecognised key's whole value is skipped so parsing continues at the
                        // next key.
                        reader.SkipValue();
                        break;
                }
            }
            reader.ReadEndMap();
            return returnObject;
        }

        /// <summary>
        /// No per-call fields exist, so one static instance serves every caller.
        /// </summary>
        private static LayoutPreviewUnmarshaller _instance = new LayoutPreviewUnmarshaller();

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static LayoutPreviewUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
