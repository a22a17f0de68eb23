/*
 * Reads an Identifier from JSON. An empty response or a JSON null gives null; otherwise a new
 * instance takes its Domain from the object's "domain" property. Instance returns one shared
 * unmarshaller.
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
    /// Response Unmarshaller for Identifier Object
    /// </summary>
    public class IdentifierUnmarshaller : IJsonUnmarshaller<Identifier, JsonUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="reader"></param>
        /// <returns>The unmarshalled object</returns>
        public Identifier Unmarshall(JsonUnmarshallerContext context, ref StreamingUtf8JsonReader reader)
        {
            Identifier unmarshalledObject = new Identifier();
            // The empty-response check comes before any read, so no token is consumed and the
            // object created above is discarded.
            if (context.IsEmptyResponse)
                return null;
            context.Read(ref reader);
            if (context.CurrentTokenType == JsonTokenType.Null)
                return null;

            // The loop walks properties at the depth of the opening token. For {"domain":"x"},
            // Domain becomes "x". An object without "domain", such as {}, still returns an
            // instance, with Domain never assigned.
            int targetDepth = context.CurrentDepth;
            while (context.ReadAtDepth(targetDepth, ref reader))
            {
                if (context.TestExpression("domain", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    unmarshalledObject.Domain = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
            }
            return unmarshalledObject;
        }

        private static IdentifierUnmarshaller _instance = new IdentifierUnmarshaller();

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static IdentifierUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
