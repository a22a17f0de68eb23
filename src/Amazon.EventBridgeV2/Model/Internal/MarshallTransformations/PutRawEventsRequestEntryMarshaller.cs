/*
 * Writes one PutRawEvents entry's members into a CBOR map that its caller has opened. The data
 * goes in as a byte string, the metadata dictionary as a nested map of text keys and values, and
 * the system metadata as a nested map filled by its own marshaller. Members that are not set are
 * left out, and a null entry writes nothing.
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
    /// PutRawEventsRequestEntry Marshaller
    /// </summary>       
    public class PutRawEventsRequestEntryMarshaller : IRequestMarshaller<PutRawEventsRequestEntry, CborMarshallerContext> 
    {
        /// <summary>
        /// CBOR-encodes the object.
        /// </summary>
        /// <param name="requestObject"></param>
        /// <param name="context"></param>
        public void Marshall(PutRawEventsRequestEntry requestObject, CborMarshallerContext context)
        {
            if (requestObject == null)
                return;

            if(requestObject.IsSetData())
            {
                context.Writer.WriteTextString("Data");
                // The result of ToArray is written as a CBOR byte string, so the data is sent as
                // binary and not as text.
                context.Writer.WriteByteString(requestObject.Data.ToArray());
            }

            if(requestObject.IsSetMetadata())
            {
                context.Writer.WriteTextString("Metadata");
                // An indefinite-length map lets the loop write pairs without knowing the count in
                // advance; an empty dictionary still produces an empty map.
                context.Writer.WriteStartMap(null);
                {
                    foreach (var kvpEntry in requestObject.Metadata)
                    {
                        // Write the map key
                        var requestMetadataKey = kvpEntry.Key;
                        // Each dictionary pair is written as a text key followed by a text value,
                        // in the dictionary's enumeration order.
                        context.Writer.WriteTextString(requestMetadataKey);

                        // Write the map value
                        var requestMetadataValue = kvpEntry.Value;
                        context.Writer.WriteTextString(requestMetadataValue);
                    }
                }
                context.Writer.WriteEndMap();
            }

            if(requestObject.IsSetSystemMetadata())
            {
                context.Writer.WriteTextString("SystemMetadata");
                context.Writer.WriteStartMap(null);
                // The nested marshaller writes only pairs, so the start and end of the map around
                // it must be written here.
                PutRawEventsSystemMetadataMarshaller.Instance.Marshall(requestObject.SystemMetadata,context);
                context.Writer.WriteEndMap();
            }
        }

        /// <summary>
        /// Singleton Marshaller.
        /// </summary>    
        public static readonly PutRawEventsRequestEntryMarshaller Instance = new PutRawEventsRequestEntryMarshaller();
    }
}
