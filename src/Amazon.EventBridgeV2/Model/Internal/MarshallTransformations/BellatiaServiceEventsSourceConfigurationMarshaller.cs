using Amazon.Runtime.Internal.Transform;
using Amazon.Extensions.CborProtocol.Internal.Transform;

namespace Amazon.EventBridgeV2.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// BellatiaServiceEventsSourceConfiguration Marshaller
    /// </summary>
    public class BellatiaServiceEventsSourceConfigurationMarshaller : IRequestMarshaller<BellatiaServiceEventsSourceConfiguration, CborMarshallerContext>
    {
        /// <summary>
        /// Writes the object's set fields into a map the caller opens and closes.
        /// It has no members, so it writes none.
        /// </summary>
        public void Marshall(BellatiaServiceEventsSourceConfiguration requestObject, CborMarshallerContext context)
        {
        }

        /// <summary>
        /// Singleton Marshaller.
        /// </summary>
        public static readonly BellatiaServiceEventsSourceConfigurationMarshaller Instance = new BellatiaServiceEventsSourceConfigurationMarshaller();
    }
}
