/*
 * Reads a NetworkConnectorConfiguration from a JSON object in a response. An empty response or a
 * JSON null gives null. The one property it recognizes, VpcEgressConfiguration, is passed to
 * NetworkConnectorVpcEgressConfigurationUnmarshaller, which continues on the same reader and
 * context.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;
using Amazon.LambdaCore.Model;

namespace Amazon.LambdaCore.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for NetworkConnectorConfiguration Object
    /// </summary>
    public class NetworkConnectorConfigurationUnmarshaller : IJsonUnmarshaller<NetworkConnectorConfiguration, JsonUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="reader"></param>
        /// <returns>The unmarshalled object</returns>
        public NetworkConnectorConfiguration Unmarshall(JsonUnmarshallerContext context, ref StreamingUtf8JsonReader reader)
        {
            NetworkConnectorConfiguration unmarshalledObject = new NetworkConnectorConfiguration();
            // An empty response returns null before the reader moves, even though an object was
            // already created above.
            if (context.IsEmptyResponse)
                return null;
            context.Read(ref reader);
            // This Read lands on the value's first token. A JSON null yields null, and otherwise
            // the reader sits on the object's opening token.
            if (context.CurrentTokenType == JsonTokenType.Null)
                return null;

            int targetDepth = context.CurrentDepth;
            // targetDepth is the object's depth, so the loop visits only its direct properties and
            // stops at its closing token. Other property names are skipped.
            while (context.ReadAtDepth(targetDepth, ref reader))
            {
                if (context.TestExpression("VpcEgressConfiguration", targetDepth, ref reader))
                {
                    var unmarshaller = NetworkConnectorVpcEgressConfigurationUnmarshaller.Instance;
                    unmarshalledObject.VpcEgressConfiguration = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
            }
            // An object with no recognized properties still returns a non-null instance, with
            // VpcEgressConfiguration unset.
            return unmarshalledObject;
        }

        private static NetworkConnectorConfigurationUnmarshaller _instance = new NetworkConnectorConfigurationUnmarshaller();

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static NetworkConnectorConfigurationUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
