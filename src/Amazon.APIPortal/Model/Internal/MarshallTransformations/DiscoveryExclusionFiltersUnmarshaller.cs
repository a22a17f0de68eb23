/*
 * Turns a JSON value from a service response into a DiscoveryExclusionFilters object, or null for
 * an empty response or a JSON null. Any other value is read through without mapping a single
 * token, so the result has no properties set. Callers share the one instance exposed by Instance.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;
using Amazon.APIPortal.Model;

namespace Amazon.APIPortal.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for DiscoveryExclusionFilters Object
    /// </summary>
    public class DiscoveryExclusionFiltersUnmarshaller : IJsonUnmarshaller<DiscoveryExclusionFilters, JsonUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="reader"></param>
        /// <returns>The unmarshalled object</returns>
        public DiscoveryExclusionFilters Unmarshall(JsonUnmarshallerContext context, ref StreamingUtf8JsonReader reader)
        {
            DiscoveryExclusionFilters unmarshalledObject = new DiscoveryExclusionFilters();
            if (context.IsEmptyResponse)
                return null;
            context.Read(ref reader);
            // The single token read above decides this case, so a JSON null gives null and not an
            // empty object.
            if (context.CurrentTokenType == JsonTokenType.Null)
                return null;

            int targetDepth = context.CurrentDepth;
            // The empty body ignores each token, and the loop only moves the reader on until
            // ReadAtDepth, given the starting depth, returns false.
            while (context.ReadAtDepth(targetDepth, ref reader))
            {
            }
            return unmarshalledObject;
        }

        /// <summary>
        /// The class keeps no per-call state, so this one instance can serve every call.
        /// </summary>
        private static DiscoveryExclusionFiltersUnmarshaller _instance = new DiscoveryExclusionFiltersUnmarshaller();

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static DiscoveryExclusionFiltersUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
