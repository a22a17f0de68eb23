/*
 * Writes an EventSourceConfiguration into a CBOR map opened by the caller, as up to three keys
 * that each hold a nested map. For each set property it writes the key, opens an indefinite-length
 * map, and lets the matching source-configuration marshaller write that object's fields. It then
 * closes the map. A property whose IsSet check fails is left out entirely, so a configuration with
 * none set produces no keys.
 */
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Extensions.CborProtocol.Internal.Transform;

namespace Amazon.EventBridgeV2.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// EventSourceConfiguration Marshaller
    /// </summary>
    public class EventSourceConfigurationMarshaller : IRequestMarshaller<EventSourceConfiguration, CborMarshallerContext>
    {
        /// <summary>
        /// Marshalls the object to the CBOR writer.
        /// </summary>  
        public void Marshall(EventSourceConfiguration requestObject, CborMarshallerContext context)
        {
            // A null object emits nothing into the caller's map.
            if(requestObject == null)
                return;

            if(requestObject.IsSetBellatiaServiceEventsConfiguration())
            {
                context.Writer.WriteTextString("BellatiaServiceEventsConfiguration");
                // Each WriteStartMap here is paired with the WriteEndMap below it, so the nested
                // marshaller must write only key/value pairs and not its own map markers.
                context.Writer.WriteStartMap(null);
                BellatiaServiceEventsSourceConfigurationMarshaller.Instance.Marshall(requestObject.BellatiaServiceEventsConfiguration, context);
                context.Writer.WriteEndMap();
            }

            if(requestObject.IsSetPartnerEventsConfiguration())
            {
                context.Writer.WriteTextString("PartnerEventsConfiguration");
                context.Writer.WriteStartMap(null);
                // PartnerEventsConfiguration goes through the same open, delegate, close sequence.
                PartnerEventsSourceConfigurationMarshaller.Instance.Marshall(requestObject.PartnerEventsConfiguration, context);
                context.Writer.WriteEndMap();
            }

            if(requestObject.IsSetWebhookEventsConfiguration())
            {
                context.Writer.WriteTextString("WebhookEventsConfiguration");
                context.Writer.WriteStartMap(null);
                // WebhookEventsConfiguration is written last; the unmarshaller matches by key
                // name, so this order is not relied on.
                WebhookEventsSourceConfigurationMarshaller.Instance.Marshall(requestObject.WebhookEventsConfiguration, context);
                context.Writer.WriteEndMap();
            }
        }

        /// <summary>
        /// Singleton Marshaller.
        /// </summary>  
        public static readonly EventSourceConfigurationMarshaller Instance = new EventSourceConfigurationMarshaller();
    }
}
