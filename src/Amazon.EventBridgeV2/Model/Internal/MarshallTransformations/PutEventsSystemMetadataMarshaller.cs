/*
 * Writes the key/value pairs of a PutEventsSystemMetadata into a CBOR map that its caller has
 * already opened and will close. Only members that report themselves set are written, so an object
 * with nothing set leaves the map empty.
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
    /// PutEventsSystemMetadata Marshaller
    /// </summary>       
    public class PutEventsSystemMetadataMarshaller : IRequestMarshaller<PutEventsSystemMetadata, CborMarshallerContext> 
    {
        /// <summary>
        /// CBOR-encodes the object.
        /// </summary>
        /// <param name="requestObject"></param>
        /// <param name="context"></param>
        public void Marshall(PutEventsSystemMetadata requestObject, CborMarshallerContext context)
        {
            // A null object writes nothing, but the caller still writes the map start and end, so
            // the result is an empty map.
            if (requestObject == null)
                return;

            if(requestObject.IsSetDeduplicationId())
            {
                // The key must come before its value; if the order were swapped, the value would
                // sit where the map expects a key.
                context.Writer.WriteTextString("DeduplicationId");
                context.Writer.WriteTextString(requestObject.DeduplicationId);
            }

            if(requestObject.IsSetEventGroupId())
            {
                // This pair is written after DeduplicationId when both are set, but CBOR map
                // readers do not depend on key order.
                context.Writer.WriteTextString("EventGroupId");
                context.Writer.WriteTextString(requestObject.EventGroupId);
            }
        }

        /// <summary>
        /// Singleton Marshaller.
        /// </summary>    
        public static readonly PutEventsSystemMetadataMarshaller Instance = new PutEventsSystemMetadataMarshaller();
    }
}
