/*
 * Writes the set members of an AdminScopeInput into the JSON object the caller has opened,
 * firewallTypeScope first and then scopeFilter. For each member it writes the property name, opens
 * an object, lets the matching nested marshaller fill in properties and closes the object. The
 * nested marshallers therefore never write their own braces.
 */
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;

namespace Amazon.NetworkSecurityManager.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// AdminScopeInput Marshaller
    /// </summary>
    public class AdminScopeInputMarshaller : IRequestMarshaller<AdminScopeInput, JsonMarshallerContext> 
    {
        /// <summary>
        /// Marshaller the object to a request.
        /// </summary>  
        public void Marshall(AdminScopeInput requestObject, JsonMarshallerContext context)
        {
            // A null input writes nothing. An input with neither member set also writes nothing,
            // which leaves the caller's object empty.
            if (requestObject == null)
                return;

            if(requestObject.IsSetFirewallTypeScope())
            {
                context.Writer.WritePropertyName("firewallTypeScope");
                context.Writer.WriteStartObject();

                var marshaller = AdminFirewallTypeScopeMarshaller.Instance;
                marshaller.Marshall(requestObject.FirewallTypeScope, context);

                context.Writer.WriteEndObject();
            }
            if(requestObject.IsSetScopeFilter())
            {
                context.Writer.WritePropertyName("scopeFilter");
                context.Writer.WriteStartObject();

                var marshaller = AdminScopeFilterInputMarshaller.Instance;
                marshaller.Marshall(requestObject.ScopeFilter, context);

                context.Writer.WriteEndObject();
            }
        }

        /// <summary>
        /// Singleton Marshaller.
        /// </summary>
        public static readonly AdminScopeInputMarshaller Instance = new AdminScopeInputMarshaller();
    }
}
