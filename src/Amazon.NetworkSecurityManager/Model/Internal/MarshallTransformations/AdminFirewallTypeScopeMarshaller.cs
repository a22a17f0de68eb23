/*
 * Writes the set fields of an AdminFirewallTypeScope as JSON properties onto the context's writer,
 * leaving out any field that is unset. It writes no object braces of its own, so the enclosing
 * JSON object must be opened and closed around the call.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;
using Amazon.NetworkSecurityManager.Model;

namespace Amazon.NetworkSecurityManager.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// AdminFirewallTypeScope Marshaller
    /// </summary>
    public class AdminFirewallTypeScopeMarshaller : IRequestMarshaller<AdminFirewallTypeScope, JsonMarshallerContext>
    {
        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>
        /// <param name="requestObject"></param>
        /// <param name="context"></param>
        public void Marshall(AdminFirewallTypeScope requestObject, JsonMarshallerContext context)
        {
            // A null scope writes nothing at all.
            if(requestObject == null)
                return;
            // The flag goes out only when set, so an unset flag is omitted from the JSON rather
            // than sent as false.
            if(requestObject.IsSetAllFirewallTypesEnabled())
            {
                context.Writer.WritePropertyName("allFirewallTypesEnabled");
                context.Writer.WriteBooleanValue(requestObject.AllFirewallTypesEnabled.Value);
            }

            if(requestObject.IsSetFirewallTypes())
            {
                context.Writer.WritePropertyName("firewallTypes");
                context.Writer.WriteStartArray();
                // Entries are written as string values in list order, so a two-entry list becomes
                // a two-element JSON array.
                foreach(var requestObjectFirewallTypesListValue in requestObject.FirewallTypes)
                {
                    context.Writer.WriteStringValue(requestObjectFirewallTypesListValue);
                }
                context.Writer.WriteEndArray();
            }
        }

        /// <summary>
        /// Singleton Marshaller.
        /// </summary>
        public readonly static AdminFirewallTypeScopeMarshaller Instance = new AdminFirewallTypeScopeMarshaller();
    }
}
