/*
 * Writes an EventBusV2Parameters object into a CBOR map that the caller has already opened on the
 * context's writer. Each property is written only when its IsSet check passes, as a text key
 * followed by its value. For the two nested objects, this method opens the inner map and later
 * closes it, and the member marshaller writes only the key/value pairs in between. Metadata is
 * written here directly as an inner map of text keys and text values.
 */
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Extensions.CborProtocol.Internal.Transform;

namespace Amazon.EventBridgeV2.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// EventBusV2Parameters Marshaller
    /// </summary>
    public class EventBusV2ParametersMarshaller : IRequestMarshaller<EventBusV2Parameters, CborMarshallerContext>
    {
        /// <summary>
        /// Marshalls the object to the CBOR writer.
        /// </summary>  
        public void Marshall(EventBusV2Parameters requestObject, CborMarshallerContext context)
        {
            // A null object writes nothing, so the caller's enclosing map gets none of these keys.
            if(requestObject == null)
                return;

            if(requestObject.IsSetDeduplicationConfiguration())
            {
                context.Writer.WriteTextString("DeduplicationConfiguration");
                // Passing null opens an indefinite-length map, so the writer does not need to know
                // how many fields DeduplicationConfigurationMarshaller will emit.
                context.Writer.WriteStartMap(null);
                DeduplicationConfigurationMarshaller.Instance.Marshall(requestObject.DeduplicationConfiguration, context);
                context.Writer.WriteEndMap();
            }

            if(requestObject.IsSetMetadata())
            {
                context.Writer.WriteTextString("Metadata");
                context.Writer.WriteStartMap(null);
                // Each dictionary entry becomes a text key followed by a text value inside the
                // Metadata map; a dictionary with two entries yields a map of two pairs.
                foreach (var marshallerItem in requestObject.Metadata)
                {
                    context.Writer.WriteTextString(marshallerItem.Key);

                    var marshallerItemValue = marshallerItem.Value;
                    context.Writer.WriteTextString(marshallerItemValue);
                }
                context.Writer.WriteEndMap();
            }

            if(requestObject.IsSetSystemMetadata())
            {
                context.Writer.WriteTextString("SystemMetadata");
                context.Writer.WriteStartMap(null);
                // This follows the same open, delegate, close order as DeduplicationConfiguration,
                // with EventBusV2SystemMetadataMarshaller writing only the inner pairs.
                EventBusV2SystemMetadataMarshaller.Instance.Marshall(requestObject.SystemMetadata, context);
                context.Writer.WriteEndMap();
            }
        }

        /// <summary>
        /// Singleton Marshaller.
        /// </summary>  
        public static readonly EventBusV2ParametersMarshaller Instance = new EventBusV2ParametersMarshaller();
    }
}
