/*
 * Writes the key/value pairs of a PutRawEventsSystemMetadata into a CBOR map that the entry
 * marshaller opens and closes around this call. Only members that report themselves set are
 * written, in the order ContentType, DeduplicationId, EventGroupId, so an object with nothing set
 * leaves an empty map.
 */
using System.Formats.Cbor;
using System.Text.Encodings.Web;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;
using Amazon.Extensions.CborProtocol;
using Amazon.Extensions.CborProtocol.Internal;
using Amazon.Extensions.CborProtocol.Internal.Transform;

namespace Amazon.EventBridgeV2.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// PutRawEventsSystemMetadata Marshaller
    /// </summary>       
    public class PutRawEventsSystemMetadataMarshaller : IRequestMarshaller<PutRawEventsSystemMetadata, CborMarshallerContext> 
    {
        /// <summary>
        /// CBOR-encodes the object.
        /// </summary>
        /// <param name="requestObject"></param>
        /// <param name="context"></param>
        public void Marshall(PutRawEventsSystemMetadata requestObject, CborMarshallerContext context)
        {
            // A null object adds no pairs, and the caller's map start and end still produce an
            // empty map.
            if (requestObject == null)
                return;

            if(requestObject.IsSetContentType())
            {
                // Each member is written as its key text followed by its value text; splitting or
                // reordering the pair would misalign the map.
                context.Writer.WriteTextString("ContentType");
                context.Writer.WriteTextString(requestObject.ContentType);
            }

            if(requestObject.IsSetDeduplicationId())
            {
                context.Writer.WriteTextString("DeduplicationId");
                context.Writer.WriteTextString(requestObject.DeduplicationId);
            }

            if(requestObject.IsSetEventGroupId())
            {
                context.Writer.WriteTextString("EventGroupId");
                context.Writer.WriteTextString(requestObject.EventGroupId);
            }
        }

        /// <summary>
        /// Singleton Marshaller.
        /// </summary>    
        public static readonly PutRawEventsSystemMetadataMarshaller Instance = new PutRawEventsSystemMetadataMarshaller();
    }
}
