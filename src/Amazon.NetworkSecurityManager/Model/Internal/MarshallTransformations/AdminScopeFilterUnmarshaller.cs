/*
 * Builds an AdminScopeFilter from a JSON object and reads the same three keys that
 * AdminScopeFilterInputMarshaller writes. Each recognised key passes its value to a nested
 * unmarshaller: excludeOnly and includeOnly go to AdminScopeSelectionUnmarshaller, and includeAll
 * goes to UnitUnmarshaller. Each nested call reads its value from the same reader before the loop
 * continues. An empty response or a JSON null yields null instead of an object, and members absent
 * from the JSON are left unassigned.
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
    /// Response Unmarshaller for AdminScopeFilter Object
    /// </summary>  
    public class AdminScopeFilterUnmarshaller : IJsonUnmarshaller<AdminScopeFilter, JsonUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        public AdminScopeFilter Unmarshall(JsonUnmarshallerContext context, ref StreamingUtf8JsonReader reader)
        {
            var unmarshalledObject = new AdminScopeFilter();

            if (context.IsEmptyResponse)
                return null;

            // Moves onto the value's first token so its type can be checked; for an object this is
            // the opening token whose depth bounds the loop below.
            context.Read(ref reader);
            if (context.CurrentTokenType is System.Text.Json.JsonTokenType.Null) 
                return null; 

            var startingDepth = context.CurrentDepth;
            while (context.ReadAtDepth(startingDepth, ref reader))
            {
                    // Both selection members use the same singleton, which holds no per-call state
                    // because each call creates and returns a new AdminScopeSelection.
                    if (context.TestExpression("excludeOnly", startingDepth, ref reader))
                {
                    var unmarshaller = AdminScopeSelectionUnmarshaller.Instance;
                    unmarshalledObject.ExcludeOnly = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                    if (context.TestExpression("includeAll", startingDepth, ref reader))
                {
                    var unmarshaller = UnitUnmarshaller.Instance;
                    unmarshalledObject.IncludeAll = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                    if (context.TestExpression("includeOnly", startingDepth, ref reader))
                {
                    var unmarshaller = AdminScopeSelectionUnmarshaller.Instance;
                    unmarshalledObject.IncludeOnly = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
            }
            
            return unmarshalledObject;
        }

        private static AdminScopeFilterUnmarshaller _instance = new AdminScopeFilterUnmarshaller();        

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static AdminScopeFilterUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
