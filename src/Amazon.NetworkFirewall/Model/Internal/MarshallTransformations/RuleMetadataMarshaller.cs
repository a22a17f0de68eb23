using Amazon.Runtime.Internal.Transform;
using Amazon.Extensions.CborProtocol.Internal.Transform;
using Amazon.NetworkFirewall.Model;

namespace Amazon.NetworkFirewall.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// RuleMetadata Marshaller
    /// </summary>
    public class RuleMetadataMarshaller : IRequestMarshaller<RuleMetadata, CborMarshallerContext>
    {
        /// <summary>
        /// The marshaller holds no per-call state, so one shared instance serves every call.
        /// </summary>
        public static readonly RuleMetadataMarshaller Instance = new RuleMetadataMarshaller();

        /// <summary>
        /// Writes the object's set fields into a map the caller opens and closes.
        /// It has no members, so it writes none.
        /// </summary>
        public void Marshall(RuleMetadata requestObject, CborMarshallerContext context)
        {
        }
    }
}
