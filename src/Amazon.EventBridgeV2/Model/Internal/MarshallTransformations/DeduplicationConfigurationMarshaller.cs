using Amazon.Runtime.Internal.Transform;
using Amazon.Extensions.CborProtocol.Internal.Transform;

namespace Amazon.EventBridgeV2.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// DeduplicationConfiguration Marshaller
    /// </summary>
    public class DeduplicationConfigurationMarshaller : IRequestMarshaller<DeduplicationConfiguration, CborMarshallerContext>
    {
        /// <summary>
        /// Writes the object's set fields into a map the caller opens and closes.
        /// It has no members, so it writes none.
        /// </summary>
        public void Marshall(DeduplicationConfiguration requestObject, CborMarshallerContext context)
        {
        }

        /// <summary>
        /// Singleton Marshaller.
        /// </summary>
        public static readonly DeduplicationConfigurationMarshaller Instance = new DeduplicationConfigurationMarshaller();
    }
}
