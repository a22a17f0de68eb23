/*
 * Reads an AuthorizationConfig from the JSON object at the reader's position. It delegates the
 * cognitoConfig and none properties to their own object unmarshallers, which advance the same
 * shared reader.
 */
using System;
using System.Text.Json;
using Amazon.APIPortal.Model;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;

namespace Amazon.APIPortal.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for AuthorizationConfig Object
    /// </summary>  
    public class AuthorizationConfigUnmarshaller : IJsonUnmarshaller<AuthorizationConfig, JsonUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        /// <param name="context"></param>
        /// <returns></returns>
        public AuthorizationConfig Unmarshall(JsonUnmarshallerContext context, ref StreamingUtf8JsonReader reader)
        {
            var unmarshalledObject = new AuthorizationConfig();
            // An empty response gives null, not the AuthorizationConfig allocated just above.
            if(context.IsEmptyResponse)
                return null;

            context.Read(ref reader);
            // A JSON null in place of the object also gives null.
            if (context.CurrentTokenType is JsonTokenType.Null)
                return null;

            // Properties are matched only at this object's depth. The nested unmarshallers consume
            // their whole sub-object, so the loop resumes at the next property of this object.
            var targetDepth = context.CurrentDepth;
            while (context.ReadAtDepth(targetDepth, ref reader))
            {
                // CognitoConfigUnmarshaller starts by reading the value's first token itself,
                // which is why no Read happens before this call.
                if (context.TestExpression("cognitoConfig", targetDepth, ref reader))
                {
                    var unmarshaller = CognitoConfigUnmarshaller.Instance;
                    unmarshalledObject.CognitoConfig = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                // Both branches can end up set if both properties are present, and neither clears
                // the other.
                if (context.TestExpression("none", targetDepth, ref reader))
                {
                    var unmarshaller = NoneUnmarshaller.Instance;
                    unmarshalledObject.None = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
            }

            return unmarshalledObject;
        }

        private static AuthorizationConfigUnmarshaller _instance = new AuthorizationConfigUnmarshaller();        

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static AuthorizationConfigUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
