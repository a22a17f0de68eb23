/*
 * Reads one TrustManifest object from a streaming JSON response. Unmarshall returns null for an
 * empty response or a JSON null. Otherwise it walks the object's properties, filling Contributor
 * as a string and Provenance as a list built by ProvenanceLinkUnmarshaller. Properties with any
 * other name leave the result unchanged. One shared instance is exposed through Instance.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;

namespace Amazon.AgentDiscovery.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for TrustManifest Object
    /// </summary>
    public class TrustManifestUnmarshaller : IJsonUnmarshaller<TrustManifest, JsonUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="reader"></param>
        /// <returns>The unmarshalled object</returns>
        public TrustManifest Unmarshall(JsonUnmarshallerContext context, ref StreamingUtf8JsonReader reader)
        {
            // The object is created before the empty and null checks, so on those paths it is
            // discarded and null is returned.
            TrustManifest unmarshalledObject = new TrustManifest();
            if (context.IsEmptyResponse)
                return null;
            context.Read(ref reader);
            if (context.CurrentTokenType == JsonTokenType.Null)
                return null;

            // The depth of the opening token is passed to ReadAtDepth to bound the loop to this
            // object's own properties.
            int targetDepth = context.CurrentDepth;
            while (context.ReadAtDepth(targetDepth, ref reader))
            {
                if (context.TestExpression("contributor", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    unmarshalledObject.Contributor = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("provenance", targetDepth, ref reader))
                {
                    // Provenance arrives as a JSON array, and each element is handed to
                    // ProvenanceLinkUnmarshaller.
                    var unmarshaller = new JsonListUnmarshaller<ProvenanceLink, ProvenanceLinkUnmarshaller>(ProvenanceLinkUnmarshaller.Instance);
                    unmarshalledObject.Provenance = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
            }
            return unmarshalledObject;
        }

        private static TrustManifestUnmarshaller _instance = new TrustManifestUnmarshaller();

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static TrustManifestUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
