/*
 * Writes an AdminScopeSelectionInput as up to two JSON string arrays, accounts and
 * organizationalUnits, into the object the caller opened. AdminScopeFilterInputMarshaller calls it
 * for both excludeOnly and includeOnly. Each list is copied element by element with
 * WriteStringValue, so list order is kept.
 */
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;

namespace Amazon.NetworkSecurityManager.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// AdminScopeSelectionInput Marshaller
    /// </summary>
    public class AdminScopeSelectionInputMarshaller : IRequestMarshaller<AdminScopeSelectionInput, JsonMarshallerContext> 
    {
        /// <summary>
        /// Marshaller the object to a request.
        /// </summary>  
        public void Marshall(AdminScopeSelectionInput requestObject, JsonMarshallerContext context)
        {
            if (requestObject == null)
                return;

            // The property and its brackets are written only when IsSetAccounts passes; otherwise
            // the accounts key is left out of the JSON entirely.
            if(requestObject.IsSetAccounts())
            {
                context.Writer.WritePropertyName("accounts");
                context.Writer.WriteStartArray();
                var requestObjectAccounts = requestObject.Accounts;
                foreach(var requestObjectAccountsListValue in requestObjectAccounts)
                {
                    // Each element goes out as a JSON string, so a list of two account entries
                    // produces an array of two strings in the same order.
                    context.Writer.WriteStringValue(requestObjectAccountsListValue);
                }

                context.Writer.WriteEndArray();
            }


            if(requestObject.IsSetOrganizationalUnits())
            {
                context.Writer.WritePropertyName("organizationalUnits");
                context.Writer.WriteStartArray();
                var requestObjectOrganizationalUnits = requestObject.OrganizationalUnits;
                foreach(var requestObjectOrganizationalUnitsListValue in requestObjectOrganizationalUnits)
                {
                    context.Writer.WriteStringValue(requestObjectOrganizationalUnitsListValue);
                }

                context.Writer.WriteEndArray();
            }
        }

        /// <summary>
        /// Singleton Marshaller.
        /// </summary>
        public static readonly AdminScopeSelectionInputMarshaller Instance = new AdminScopeSelectionInputMarshaller();
    }
}
