using Amazon.Runtime.Internal.Transform;
using Amazon.Extensions.CborProtocol.Internal.Transform;
using Amazon.NetworkFirewall.Model;

namespace Amazon.NetworkFirewall.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// RuleOption Marshaller
    /// </summary>
    public class RuleOptionMarshaller : IRequestMarshaller<RuleOption, CborMarshallerContext>
    {
        /// <summary>
        /// The marshaller holds no per-call state, so one shared instance serves every call.
        /// </summary>
        public static readonly RuleOptionMarshaller Instance = new RuleOptionMarshaller();

        /// <summary>
        /// Writes the object's set fields into a map the caller opens and closes.
        /// It has no members, so it writes none.
        /// </summary>
        public void Marshall(RuleOption requestObject, CborMarshallerContext context)
        {
        }
    }
}
