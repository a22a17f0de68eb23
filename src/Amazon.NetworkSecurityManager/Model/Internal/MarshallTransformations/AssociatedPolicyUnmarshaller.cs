/*
 * Reads an AssociatedPolicy from a JSON object whose only recognised member is policyArn, a
 * string. Any other key falls through the single test and the loop passes over it. An empty
 * response or a JSON null gives null rather than an object.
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
    /// Response Unmarshaller for AssociatedPolicy Object
    /// </summary>  
    public class AssociatedPolicyUnmarshaller : IJsonUnmarshaller<AssociatedPolicy, JsonUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        public AssociatedPolicy Unmarshall(JsonUnmarshallerContext context, ref StreamingUtf8JsonReader reader)
        {
            var unmarshalledObject = new AssociatedPolicy();

            if (context.IsEmptyResponse)
                return null;

            // Advances onto the value's first token; both the null check and the depth captured
            // below depend on this read happening first.
            context.Read(ref reader);
            if (context.CurrentTokenType is System.Text.Json.JsonTokenType.Null) 
                return null; 

            // Depth of the object's opening token, passed to ReadAtDepth on each pass so the loop
            // stays within this object.
            var startingDepth = context.CurrentDepth;
            while (context.ReadAtDepth(startingDepth, ref reader))
            {
                    // When policyArn is absent, the returned object keeps its default PolicyArn.
                    if (context.TestExpression("policyArn", startingDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    unmarshalledObject.PolicyArn = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
            }
            
            return unmarshalledObject;
        }

        private static AssociatedPolicyUnmarshaller _instance = new AssociatedPolicyUnmarshaller();        

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static AssociatedPolicyUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
