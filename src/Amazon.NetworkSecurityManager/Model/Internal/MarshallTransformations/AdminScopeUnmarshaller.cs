/*
 * Reads the top-level AdminScope object by sending its two members to the other unmarshallers in
 * this group. firewallTypeScope goes to AdminFirewallTypeScopeUnmarshaller, and scopeFilter goes
 * to AdminScopeFilterUnmarshaller, which in turn uses AdminScopeSelectionUnmarshaller. All of them
 * share one reader and context, so each nested call must consume exactly its own value for this
 * loop to resume at the next key. The method returns null on an empty response or a JSON null.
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
    /// Response Unmarshaller for AdminScope Object
    /// </summary>  
    public class AdminScopeUnmarshaller : IJsonUnmarshaller<AdminScope, JsonUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        public AdminScope Unmarshall(JsonUnmarshallerContext context, ref StreamingUtf8JsonReader reader)
        {
            var unmarshalledObject = new AdminScope();

            if (context.IsEmptyResponse)
                return null;

            context.Read(ref reader);
            if (context.CurrentTokenType is System.Text.Json.JsonTokenType.Null) 
                return null; 

            var startingDepth = context.CurrentDepth;
            while (context.ReadAtDepth(startingDepth, ref reader))
            {
                    // A nested value of JSON null yields a null FirewallTypeScope, because the
                    // nested unmarshaller makes the same null check after its own read.
                    if (context.TestExpression("firewallTypeScope", startingDepth, ref reader))
                {
                    var unmarshaller = AdminFirewallTypeScopeUnmarshaller.Instance;
                    unmarshalledObject.FirewallTypeScope = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                    if (context.TestExpression("scopeFilter", startingDepth, ref reader))
                {
                    var unmarshaller = AdminScopeFilterUnmarshaller.Instance;
                    unmarshalledObject.ScopeFilter = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
            }
            
            return unmarshalledObject;
        }

        private static AdminScopeUnmarshaller _instance = new AdminScopeUnmarshaller();        

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static AdminScopeUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
