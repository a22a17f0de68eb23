/*
 * Reads an AssociatedTemplateOrRule from JSON, setting RuleArn from ruleArn and TemplateArn from
 * templateArn as strings. Both keys are tested on each pass, so this method accepts either key,
 * both or neither, and fills in whichever the JSON carries. Null is returned for an empty response
 * or a JSON null.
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
    /// Response Unmarshaller for AssociatedTemplateOrRule Object
    /// </summary>  
    public class AssociatedTemplateOrRuleUnmarshaller : IJsonUnmarshaller<AssociatedTemplateOrRule, JsonUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        public AssociatedTemplateOrRule Unmarshall(JsonUnmarshallerContext context, ref StreamingUtf8JsonReader reader)
        {
            var unmarshalledObject = new AssociatedTemplateOrRule();

            if (context.IsEmptyResponse)
                return null;

            context.Read(ref reader);
            if (context.CurrentTokenType is System.Text.Json.JsonTokenType.Null) 
                return null; 

            // Depth captured at the object's start and passed to ReadAtDepth, so the loop reads
            // only this object's members.
            var startingDepth = context.CurrentDepth;
            while (context.ReadAtDepth(startingDepth, ref reader))
            {
                    // Each match reads its value and continues straight to the next key, so the
                    // order of keys in the JSON does not affect the result.
                    if (context.TestExpression("ruleArn", startingDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    unmarshalledObject.RuleArn = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                    if (context.TestExpression("templateArn", startingDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    unmarshalledObject.TemplateArn = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
            }
            
            return unmarshalledObject;
        }

        private static AssociatedTemplateOrRuleUnmarshaller _instance = new AssociatedTemplateOrRuleUnmarshaller();        

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static AssociatedTemplateOrRuleUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
