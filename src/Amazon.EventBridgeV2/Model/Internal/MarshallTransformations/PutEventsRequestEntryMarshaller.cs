using Amazon.Runtime.Internal.Transform;
using Amazon.Extensions.CborProtocol.Internal.Transform;

namespace Amazon.EventBridgeV2.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// PutEventsRequestEntry Marshaller
    /// </summary>
    public class PutEventsRequestEntryMarshaller : IRequestMarshaller<PutEventsRequestEntry, CborMarshallerContext>
    {
        /// <summary>
        /// Writes the object's set fields into a map the caller opens and closes.
        /// </summary>
        public void Marshall(PutEventsRequestEntry requestObject, CborMarshallerContext context)
        {
            if (requestObject == null)
                return;

            if(requestObject.IsSetSystemMetadata())
            {
                context.Writer.WriteTextString("SystemMetadata");
                context.Writer.WriteStartMap(null);
                PutEventsSystemMetadataMarshaller.Instance.Marshall(requestObject.SystemMetadata,context);
                context.Writer.WriteEndMap();
            }
        }

        /// <summary>
        /// Singleton Marshaller.
        /// </summary>
        public static readonly PutEventsRequestEntryMarshaller Instance = new PutEventsRequestEntryMarshaller();
    }
}
