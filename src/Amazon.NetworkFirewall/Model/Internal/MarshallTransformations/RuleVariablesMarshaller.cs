using Amazon.Runtime.Internal.Transform;
using Amazon.Extensions.CborProtocol.Internal.Transform;
using Amazon.NetworkFirewall.Model;

namespace Amazon.NetworkFirewall.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// RuleVariables Marshaller
    /// </summary>
    public class RuleVariablesMarshaller : IRequestMarshaller<RuleVariables, CborMarshallerContext>
    {
        /// <summary>
        /// The marshaller holds no per-call state, so one shared instance serves every call.
        /// </summary>
        public static readonly RuleVariablesMarshaller Instance = new RuleVariablesMarshaller();

        /// <summary>
        /// Writes the object's set fields into a map the caller opens and closes.
        /// It has no members, so it writes none.
        /// </summary>
        public void Marshall(RuleVariables requestObject, CborMarshallerContext context)
        {
        }
    }
}
