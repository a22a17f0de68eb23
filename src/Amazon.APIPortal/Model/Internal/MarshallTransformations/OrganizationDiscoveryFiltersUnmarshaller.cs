/*
 * Reads one JSON object into OrganizationDiscoveryFilters, passing exclusionFilters and
 * inclusionFilters to their own unmarshallers on the shared reader. An empty response or a JSON
 * null returns null, and other keys are ignored.
 */
using System;
using System.Text.Json;
using Amazon.APIPortal.Model;
using Amazon.Runtime;
using Amazon.Runtime.Internal.Transform;

namespace Amazon.APIPortal.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for OrganizationDiscoveryFilters Object
    /// </summary>  
    public class OrganizationDiscoveryFiltersUnmarshaller : IJsonUnmarshaller<OrganizationDiscoveryFilters, JsonUnmarshallerContext>
    {
        public OrganizationDiscoveryFilters Unmarshall(JsonUnmarshallerContext context, ref Amazon.Runtime.Internal.Util.StreamingUtf8JsonReader reader)
        {
            OrganizationDiscoveryFilters unmarshalledObject = new OrganizationDiscoveryFilters();
            if (context.IsEmptyResponse)
                return null;

            // The first read decides between a null result and an object whose depth drives the
            // loop.
            context.Read(ref reader);
            if (context.CurrentTokenType == System.Text.Json.JsonTokenType.Null)
                return null;
            int currentDepth = context.CurrentDepth;
            // Each matched key hands the reader to a nested unmarshaller, and the loop then
            // resumes at the following key of this object.
            while (context.ReadAtDepth(currentDepth, ref reader))
            {
                if (context.TestExpression("exclusionFilters", currentDepth, ref reader))
                {
                    var unmarshaller = DiscoveryExclusionFiltersUnmarshaller.Instance;
                    unmarshalledObject.ExclusionFilters = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("inclusionFilters", currentDepth, ref reader))
                {
                    var unmarshaller = DiscoveryInclusionFiltersUnmarshaller.Instance;
                    unmarshalledObject.InclusionFilters = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
            }

            return unmarshalledObject;
        }

        private static OrganizationDiscoveryFiltersUnmarshaller _instance = new OrganizationDiscoveryFiltersUnmarshaller();

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static OrganizationDiscoveryFiltersUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
