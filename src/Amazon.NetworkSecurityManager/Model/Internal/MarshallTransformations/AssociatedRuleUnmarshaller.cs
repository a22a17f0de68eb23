/*
 * Fills an AssociatedRule from a JSON object and recognises only the ruleArn string member. It
 * returns null when the response is empty or the value is JSON null. Otherwise it returns the new
 * object, with RuleArn left at its default if the key never appears.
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
    /// Response Unmarshaller for AssociatedRule Object
    /// </summary>  
    public class AssociatedRuleUnmarshaller : IJsonUnmarshaller<AssociatedRule, JsonUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        public AssociatedRule Unmarshall(JsonUnmarshallerContext context, ref StreamingUtf8JsonReader reader)
        {
            var unmarshalledObject = new AssociatedRule();

            if (context.IsEmptyResponse)
                return null;

            // This read must come before the null check, since CurrentTokenType reflects the token
            // just read.
            context.Read(ref reader);
            if (context.CurrentTokenType is System.Text.Json.JsonTokenType.Null) 
                return null; 

            // ReadAtDepth receives this starting depth on each turn, which keeps the loop bound to
            // this object.
            var startingDepth = context.CurrentDepth;
            while (context.ReadAtDepth(startingDepth, ref reader))
            {
                    // Unrecognised keys match nothing, and the loop moves on to the next token.
                    if (context.TestExpression("ruleArn", startingDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    unmarshalledObject.RuleArn = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
            }
            
            return unmarshalledObject;
        }

        private static AssociatedRuleUnmarshaller _instance = new AssociatedRuleUnmarshaller();        

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static AssociatedRuleUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
