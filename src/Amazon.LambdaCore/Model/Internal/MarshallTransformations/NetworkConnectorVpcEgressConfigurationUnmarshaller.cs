/*
 * Reads a NetworkConnectorVpcEgressConfiguration from JSON, returning null for an empty response
 * or a JSON null and otherwise a new instance with no properties assigned. Its single shared
 * instance is exposed through Instance.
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
    /// Response Unmarshaller for NetworkConnectorVpcEgressConfiguration Object
    /// </summary>
    public class NetworkConnectorVpcEgressConfigurationUnmarshaller : IJsonUnmarshaller<NetworkConnectorVpcEgressConfiguration, JsonUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="reader"></param>
        /// <returns>The unmarshalled object</returns>
        public NetworkConnectorVpcEgressConfiguration Unmarshall(JsonUnmarshallerContext context, ref StreamingUtf8JsonReader reader)
        {
            NetworkConnectorVpcEgressConfiguration unmarshalledObject = new NetworkConnectorVpcEgressConfiguration();
            // Null is returned here before any token is read, so the instance allocated above is
            // not used.
            if (context.IsEmptyResponse)
                return null;
            context.Read(ref reader);
            if (context.CurrentTokenType == JsonTokenType.Null)
                return null;

            int targetDepth = context.CurrentDepth;
            // No property names are tested; the loop only advances the reader through the object's
            // tokens until ReadAtDepth reports that the object has ended, so a caller reading an
            // enclosing object resumes after it.
            while (context.ReadAtDepth(targetDepth, ref reader))
            {
            }
            return unmarshalledObject;
        }

        private static NetworkConnectorVpcEgressConfigurationUnmarshaller _instance = new NetworkConnectorVpcEgressConfigurationUnmarshaller();

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static NetworkConnectorVpcEgressConfigurationUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
