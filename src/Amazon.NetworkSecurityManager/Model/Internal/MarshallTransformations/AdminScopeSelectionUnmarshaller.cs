/*
 * Reads an AdminScopeSelection from JSON. The accounts array becomes a list of AccountReference
 * and the organizationalUnits array becomes a list of OrganizationalUnitReference.
 * JsonListUnmarshaller passes each array element to the element unmarshaller it wraps. The method
 * returns null for an empty response or a JSON null; otherwise it returns a new object with only
 * the members present in the JSON filled in.
 */
using System;
using System.Linq;
using Amazon.NetworkSecurityManager.Model;

using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;

namespace Amazon.NetworkSecurityManager.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for AdminScopeSelection Object
    /// </summary>  
    public class AdminScopeSelectionUnmarshaller : IJsonUnmarshaller<AdminScopeSelection, JsonUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        public AdminScopeSelection Unmarshall(JsonUnmarshallerContext context, ref StreamingUtf8JsonReader reader)
        {
            var unmarshalledObject = new AdminScopeSelection();

            if (context.IsEmptyResponse)
                return null;

            context.Read(ref reader);
            if (context.CurrentTokenType is System.Text.Json.JsonTokenType.Null) 
                return null; 

            var startingDepth = context.CurrentDepth;
            while (context.ReadAtDepth(startingDepth, ref reader))
            {
                    if (context.TestExpression("accounts", startingDepth, ref reader))
                {
                    // A new list unmarshaller is built on each match around the singleton element
                    // unmarshaller, and it reads the array's elements from the same reader the
                    // loop uses.
                    var unmarshaller = new JsonListUnmarshaller<AccountReference, AccountReferenceUnmarshaller>(AccountReferenceUnmarshaller.Instance);
                    unmarshalledObject.Accounts = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                    if (context.TestExpression("organizationalUnits", startingDepth, ref reader))
                {
                    var unmarshaller = new JsonListUnmarshaller<OrganizationalUnitReference, OrganizationalUnitReferenceUnmarshaller>(OrganizationalUnitReferenceUnmarshaller.Instance);
                    unmarshalledObject.OrganizationalUnits = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
            }
            
            return unmarshalledObject;
        }

        private static AdminScopeSelectionUnmarshaller _instance = new AdminScopeSelectionUnmarshaller();        

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static AdminScopeSelectionUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
