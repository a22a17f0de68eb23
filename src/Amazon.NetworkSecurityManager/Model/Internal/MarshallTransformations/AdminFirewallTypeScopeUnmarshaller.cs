/*
 * Reads one JSON object from the streaming reader into an AdminFirewallTypeScope.
 * AllFirewallTypesEnabled is filled from a nullable boolean and FirewallTypes from an array of
 * strings. Unmarshall first advances the reader onto the value's first token. It then loops over
 * the object's members, matches each key against the two known names and hands the reader to an
 * element unmarshaller for the value. AdminScopeUnmarshaller reaches this class through the shared
 * Instance.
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
    /// Response Unmarshaller for AdminFirewallTypeScope Object
    /// </summary>  
    public class AdminFirewallTypeScopeUnmarshaller : IJsonUnmarshaller<AdminFirewallTypeScope, JsonUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        public AdminFirewallTypeScope Unmarshall(JsonUnmarshallerContext context, ref StreamingUtf8JsonReader reader)
        {
            // The object is created before the empty and null checks, so in those two cases it is
            // dropped and null is returned instead.
            var unmarshalledObject = new AdminFirewallTypeScope();

            if (context.IsEmptyResponse)
                return null;

            context.Read(ref reader);
            if (context.CurrentTokenType is System.Text.Json.JsonTokenType.Null) 
                return null; 

            // Depth of the opening token; ReadAtDepth is given it on every pass so members are
            // read relative to this object and not to nested values such as the firewallTypes
            // array.
            var startingDepth = context.CurrentDepth;
            while (context.ReadAtDepth(startingDepth, ref reader))
            {
                    // A key that matches neither name falls through both tests and the loop reads
                    // on, so unknown members leave the result unchanged.
                    if (context.TestExpression("allFirewallTypesEnabled", startingDepth, ref reader))
                {
                    var unmarshaller = NullableBoolUnmarshaller.Instance;
                    unmarshalledObject.AllFirewallTypesEnabled = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                    if (context.TestExpression("firewallTypes", startingDepth, ref reader))
                {
                    var unmarshaller = new JsonListUnmarshaller<string, StringUnmarshaller>(StringUnmarshaller.Instance);
                    unmarshalledObject.FirewallTypes = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
            }
            
            return unmarshalledObject;
        }

        private static AdminFirewallTypeScopeUnmarshaller _instance = new AdminFirewallTypeScopeUnmarshaller();        

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static AdminFirewallTypeScopeUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
