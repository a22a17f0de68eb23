/*
 * Reads a ConfigurationIssue from a JSON object with three string members: actualValue,
 * configurationName and expectedValue. On each pass the loop tests the current key against the
 * three names in turn. On a match, StringUnmarshaller reads the value into the matching property,
 * and the loop moves on to the next key. An empty response or a JSON null returns null, keys that
 * match no name are passed over, and absent keys leave their properties unassigned.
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
    /// Response Unmarshaller for ConfigurationIssue Object
    /// </summary>  
    public class ConfigurationIssueUnmarshaller : IJsonUnmarshaller<ConfigurationIssue, JsonUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        public ConfigurationIssue Unmarshall(JsonUnmarshallerContext context, ref StreamingUtf8JsonReader reader)
        {
            var unmarshalledObject = new ConfigurationIssue();

            if (context.IsEmptyResponse)
                return null;

            // Reading the first token must come before the null test and the depth capture, since
            // both look at the token just read.
            context.Read(ref reader);
            if (context.CurrentTokenType is System.Text.Json.JsonTokenType.Null) 
                return null; 

            var startingDepth = context.CurrentDepth;
            while (context.ReadAtDepth(startingDepth, ref reader))
            {
                    // The three tests are independent, so their order here is only the order of
                    // checking and has no effect on which values are stored.
                    if (context.TestExpression("actualValue", startingDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    unmarshalledObject.ActualValue = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                    if (context.TestExpression("configurationName", startingDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    unmarshalledObject.ConfigurationName = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                    if (context.TestExpression("expectedValue", startingDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    unmarshalledObject.ExpectedValue = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
            }
            
            return unmarshalledObject;
        }

        private static ConfigurationIssueUnmarshaller _instance = new ConfigurationIssueUnmarshaller();        

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static ConfigurationIssueUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
