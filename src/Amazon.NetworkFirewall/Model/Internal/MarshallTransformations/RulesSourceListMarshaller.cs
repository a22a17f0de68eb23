using Amazon.Runtime.Internal.Transform;
using Amazon.Extensions.CborProtocol.Internal.Transform;
using Amazon.NetworkFirewall.Model;

namespace Amazon.NetworkFirewall.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// RulesSourceList Marshaller
    /// </summary>
    public class RulesSourceListMarshaller : IRequestMarshaller<RulesSourceList, CborMarshallerContext>
    {
        /// <summary>
        /// The marshaller holds no per-call state, so one shared instance serves every call.
        /// </summary>
        public static readonly RulesSourceListMarshaller Instance = new RulesSourceListMarshaller();

        /// <summary>
        /// Writes the object's set fields into a map the caller opens and closes.
        /// It has no members, so it writes none.
        /// </summary>
        public void Marshall(RulesSourceList requestObject, CborMarshallerContext context)
        {
        }
    }
}
