/*
 * Writes the two optional string fields of an EventBusV2SystemMetadata into a CBOR map opened by
 * the caller, which is how EventBusV2ParametersMarshaller uses it under its SystemMetadata key.
 * Each field is written as a text key followed by its text value, and only when its IsSet check
 * passes.
 */
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Extensions.CborProtocol.Internal.Transform;

namespace Amazon.EventBridgeV2.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// EventBusV2SystemMetadata Marshaller
    /// </summary>
    public class EventBusV2SystemMetadataMarshaller : IRequestMarshaller<EventBusV2SystemMetadata, CborMarshallerContext>
    {
        /// <summary>
        /// Marshalls the object to the CBOR writer.
        /// </summary>  
        public void Marshall(EventBusV2SystemMetadata requestObject, CborMarshallerContext context)
        {
            // A null object writes no pairs, so the caller's map stays empty.
            if(requestObject == null)
                return;

            if(requestObject.IsSetDeduplicationId())
            {
                context.Writer.WriteTextString("DeduplicationId");
                context.Writer.WriteTextString(requestObject.DeduplicationId);
            }

            // This is written after DeduplicationId, but order does not matter to
            // EventBusV2SystemMetadataUnmarshaller, which matches keys by name.
            if(requestObject.IsSetEventGroupId())
            {
                context.Writer.WriteTextString("EventGroupId");
                context.Writer.WriteTextString(requestObject.EventGroupId);
            }
        }

        /// <summary>
        /// Singleton Marshaller.
        /// </summary>  
        public static readonly EventBusV2SystemMetadataMarshaller Instance = new EventBusV2SystemMetadataMarshaller();
    }
}
