/*
 * Reads one ElasticIpConfiguration object from the JSON stream. It returns null for an empty
 * response or a JSON null. Otherwise it returns a new object whose Type is set when a Type
 * property is present.
 */
using System;

using Amazon.LambdaCore;
using Amazon.LambdaCore.Model;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;
using System.Linq;
using System.Text.Json;

namespace Amazon.LambdaCore.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for ElasticIpConfiguration Object
    /// </summary>  
    public class ElasticIpConfigurationUnmarshaller : IJsonUnmarshaller<ElasticIpConfiguration, JsonUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        public ElasticIpConfiguration Unmarshall(JsonUnmarshallerContext context, ref StreamingUtf8JsonReader reader)
        {
            // The object is created before the null checks and is simply discarded when either
            // check returns null.
            ElasticIpConfiguration response = new ElasticIpConfiguration();
            if (context.IsEmptyResponse)
                return null;
            // Read moves onto the value's first token. A Null token means the property was present
            // but had no object, which also gives null.
            context.Read(ref reader);
if(context.CurrentTokenType == System.Text.Json.JsonTokenType.Null)
    return null;
// The loop stays on this object's direct properties. Any property other than Type leaves the
// result unchanged.
int originalDepth = context.CurrentDepth;
            while (context.ReadAtDepth(originalDepth, ref reader))
{
            if (context.TestExpression("Type", originalDepth, ref reader))
            {
                var unmarshaller = StringUnmarshaller.Instance;
                // The text is converted to ElasticIpType by an explicit cast, the same way the
                // response unmarshallers handle their State values.
                response.Type = (ElasticIpType)unmarshaller.Unmarshall(context, ref reader);
                continue;
            }
}



            return response;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static ElasticIpConfigurationUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }

        /// <summary>
        /// A single shared instance is used because the class has no other fields.
        /// </summary>
        private static ElasticIpConfigurationUnmarshaller _instance = new ElasticIpConfigurationUnmarshaller();
    }
}
