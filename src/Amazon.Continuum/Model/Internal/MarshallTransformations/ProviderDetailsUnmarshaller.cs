using System;
using System.Text.Json;
using System.Text.Json.Serialization;   
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;
using Amazon.Runtime.Internal.Auth;
using Amazon.Continuum.Model;
using Amazon.Continuum.Model.Internal.MarshallTransformations;
using Amazon.Continuum.Internal;

namespace Amazon.Continuum.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for ProviderDetails Object
    /// </summary>  
    public class ProviderDetailsUnmarshaller : IJsonUnmarshaller<ProviderDetails, JsonUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        public ProviderDetails Unmarshall(JsonUnmarshallerContext context, ref StreamingUtf8JsonReader reader)
        {
            ProviderDetails unmarshalledObject = new ProviderDetails();
            // Empty body or JSON null gives null instead of details with no provider.
            if (context.IsEmptyResponse) { return null; }
            
            context.Read(ref reader);
            if (context.CurrentTokenType == JsonTokenType.Null) return null;
            var targetDepth = context.CurrentDepth;
            // More than one provider key may be filled at once; nothing here picks only one.
            while (context.ReadAtDepth(targetDepth, ref reader))
            {
                if (context.TestExpression("github", targetDepth, ref reader))
                {
                    var unmarshaller = GitHubDetailsUnmarshaller.Instance;
                    unmarshalledObject.Github = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("gitlab", targetDepth, ref reader))
                {
                    var unmarshaller = GitLabDetailsUnmarshaller.Instance;
                    unmarshalledObject.Gitlab = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("s3", targetDepth, ref reader))
                {
                    var unmarshaller = S3DetailsUnmarshaller.Instance;
                    unmarshalledObject.S3 = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
            }
            
            return unmarshalledObject;
        }

        private static ProviderDetailsUnmarshaller _instance = new ProviderDetailsUnmarshaller();        

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static ProviderDetailsUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }

    }
}
