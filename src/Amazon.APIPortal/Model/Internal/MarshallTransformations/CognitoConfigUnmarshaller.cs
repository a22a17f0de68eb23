/*
 * Reads a CognitoConfig from the JSON object at the reader's position, matching the four property
 * names that CognitoConfigMarshaller writes. Each value is read with the shared
 * StringUnmarshaller, and the reader is passed by ref so the caller continues from where this
 * stops.
 */
using System;
using System.Text.Json;
using Amazon.APIPortal.Model;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;

namespace Amazon.APIPortal.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for CognitoConfig Object
    /// </summary>  
    public class CognitoConfigUnmarshaller : IJsonUnmarshaller<CognitoConfig, JsonUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        /// <param name="context"></param>
        /// <returns></returns>
        public CognitoConfig Unmarshall(JsonUnmarshallerContext context, ref StreamingUtf8JsonReader reader)
        {
            var unmarshalledObject = new CognitoConfig();
            // An empty response returns null instead of the object allocated above.
            if(context.IsEmptyResponse)
                return null;

            context.Read(ref reader);
            // A JSON null in place of the cognitoConfig object also yields null, which
            // AuthorizationConfigUnmarshaller stores as-is.
            if (context.CurrentTokenType is JsonTokenType.Null)
                return null;

            // The depth of the opening brace bounds the loop, so it stops at the matching closing
            // brace and hands the reader back positioned after this object.
            var targetDepth = context.CurrentDepth;
            while (context.ReadAtDepth(targetDepth, ref reader))
            {
                // Names are compared one by one. A name that matches none of the four leaves every
                // field unset, and a duplicate name keeps the value read last.
                if (context.TestExpression("appClientId", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    unmarshalledObject.AppClientId = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("identityPoolId", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    unmarshalledObject.IdentityPoolId = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("userPoolArn", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    unmarshalledObject.UserPoolArn = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("userPoolDomain", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    unmarshalledObject.UserPoolDomain = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
            }

            return unmarshalledObject;
        }

        /// <summary>
        /// The shared instance keeps no state between calls, because everything lives in the
        /// context and the reader.
        /// </summary>
        private static CognitoConfigUnmarshaller _instance = new CognitoConfigUnmarshaller();        

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static CognitoConfigUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
