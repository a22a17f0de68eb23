/*
 * Reads an AuthorizationData object from a streaming JSON response and returns a new, empty
 * instance, or null when the response is empty or the token is a JSON null. The loop reads past
 * every token nested in the object without setting any property, so the reader ends after the
 * object.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;
using Amazon.AgentRegistryControl.Model;

namespace Amazon.AgentRegistryControl.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for AuthorizationData Object
    /// </summary>
    public class AuthorizationDataUnmarshaller : IJsonUnmarshaller<AuthorizationData, JsonUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="reader"></param>
        /// <returns>The unmarshalled object</returns>
        public AuthorizationData Unmarshall(JsonUnmarshallerContext context, ref StreamingUtf8JsonReader reader)
        {
            // Created before the empty and null checks, so those two paths throw this instance
            // away.
            AuthorizationData unmarshalledObject = new AuthorizationData();
            if (context.IsEmptyResponse)
                return null;
            context.Read(ref reader);
            if (context.CurrentTokenType == JsonTokenType.Null)
                return null;

            int targetDepth = context.CurrentDepth;
            // The empty body means nested tokens are read but never stored.
            while (context.ReadAtDepth(targetDepth, ref reader))
            {
            }
            return unmarshalledObject;
        }

        private static AuthorizationDataUnmarshaller _instance = new AuthorizationDataUnmarshaller();

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static AuthorizationDataUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
