/*
 * Reads an Authorization from the JSON object at the reader's position. It delegates
 * authorizationConfig to AuthorizationConfigUnmarshaller and reads fineGrainedAccessControl as a
 * string, with all progress kept in the shared context and ref reader.
 */
using System;
using System.Text.Json;
using System.Net;
using Amazon.APIPortal.Model;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;

namespace Amazon.APIPortal.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for Authorization Object
    /// </summary>  
    public class AuthorizationUnmarshaller : IJsonUnmarshaller<Authorization, JsonUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        /// <param name="context"></param>
        /// <returns></returns>
        public Authorization Unmarshall(JsonUnmarshallerContext context, ref StreamingUtf8JsonReader reader)
        {
            var unmarshalledObject = new Authorization();
            // An empty response returns null, and the freshly created object is discarded.
            if(context.IsEmptyResponse)
                return null;

            context.Read(ref reader);
            // A literal null for the whole object also returns null.
            if (context.CurrentTokenType is JsonTokenType.Null)
                return null;

            // The loop compares property names only at the depth of this object's opening brace,
            // and ends at its closing brace.
            var targetDepth = context.CurrentDepth;
            while (context.ReadAtDepth(targetDepth, ref reader))
            {
                // The nested unmarshaller reads the entire authorizationConfig sub-object,
                // including its nested cognitoConfig or none, before control returns here.
                if (context.TestExpression("authorizationConfig", targetDepth, ref reader))
                {
                    var unmarshaller = AuthorizationConfigUnmarshaller.Instance;
                    unmarshalledObject.AuthorizationConfig = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("fineGrainedAccessControl", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    // A repeated property overwrites the earlier value, so the value read last
                    // wins.
                    unmarshalledObject.FineGrainedAccessControl = unmarshaller.Unmarshall(context, ref reader);;
                    continue;
                }
            }

            return unmarshalledObject;
        }

        private static AuthorizationUnmarshaller _instance = new AuthorizationUnmarshaller();        

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static AuthorizationUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
