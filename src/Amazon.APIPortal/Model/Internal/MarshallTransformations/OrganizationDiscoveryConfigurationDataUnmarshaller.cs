/*
 * Reads one JSON object into OrganizationDiscoveryConfigurationData. arn and status are read as
 * strings, with status cast to DiscoveryConfigurationStatus, and createdAt and updatedAt are
 * nullable timestamps. discoveryFilters and exclusionFilters are parsed by their own
 * unmarshallers. discoverySources and features are lists of strings. The result is null for an
 * empty response or a JSON null, and unrecognised keys are skipped without effect.
 */
using System;
using System.Text.Json;
using Amazon.APIPortal.Model;
using Amazon.Runtime;
using Amazon.Runtime.Internal.Transform;

namespace Amazon.APIPortal.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for OrganizationDiscoveryConfigurationData Object
    /// </summary>  
    public class OrganizationDiscoveryConfigurationDataUnmarshaller : IJsonUnmarshaller<OrganizationDiscoveryConfigurationData, JsonUnmarshallerContext>
    {
        public OrganizationDiscoveryConfigurationData Unmarshall(JsonUnmarshallerContext context, ref Amazon.Runtime.Internal.Util.StreamingUtf8JsonReader reader)
        {
            OrganizationDiscoveryConfigurationData unmarshalledObject = new OrganizationDiscoveryConfigurationData();
            // Checked before the first read, so an empty response returns null and the reader
            // stays put.
            if (context.IsEmptyResponse)
                return null;

            // Reads the opening token; a JSON null gives a null result, otherwise its depth is
            // where the keys below are matched.
            context.Read(ref reader);
            if (context.CurrentTokenType == System.Text.Json.JsonTokenType.Null)
                return null;
            int currentDepth = context.CurrentDepth;
            while (context.ReadAtDepth(currentDepth, ref reader))
            {
                if (context.TestExpression("arn", currentDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    unmarshalledObject.Arn = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("createdAt", currentDepth, ref reader))
                {
                    var unmarshaller = NullableDateTimeUnmarshaller.Instance;
                    unmarshalledObject.CreatedAt = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("discoveryFilters", currentDepth, ref reader))
                {
                    // Delegates to OrganizationDiscoveryFiltersUnmarshaller, which parses the
                    // whole nested object on the shared reader and hands control back at the next
                    // key.
                    var unmarshaller = OrganizationDiscoveryFiltersUnmarshaller.Instance;
                    unmarshalledObject.DiscoveryFilters = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("discoverySources", currentDepth, ref reader))
                {
                    // Each array element is read as a string by StringUnmarshaller into a list.
                    var unmarshaller = new JsonListUnmarshaller<string, StringUnmarshaller>(StringUnmarshaller.Instance);
                    unmarshalledObject.DiscoverySources = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("exclusionFilters", currentDepth, ref reader))
                {
                    // Top-level exclusionFilters is read here independently of the
                    // exclusionFilters that may appear inside discoveryFilters; each goes to its
                    // own property.
                    var unmarshaller = DiscoveryExclusionFiltersUnmarshaller.Instance;
                    unmarshalledObject.ExclusionFilters = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("features", currentDepth, ref reader))
                {
                    // features uses the same string-list unmarshalling as discoverySources.
                    var unmarshaller = new JsonListUnmarshaller<string, StringUnmarshaller>(StringUnmarshaller.Instance);
                    unmarshalledObject.Features = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("status", currentDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    // The status string becomes DiscoveryConfigurationStatus through an explicit
                    // cast, without checking it against known values here.
                    unmarshalledObject.Status = (DiscoveryConfigurationStatus)unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("updatedAt", currentDepth, ref reader))
                {
                    var unmarshaller = NullableDateTimeUnmarshaller.Instance;
                    unmarshalledObject.UpdatedAt = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
            }

            return unmarshalledObject;
        }

        /// <summary>
        /// Single instance shared by all calls via Instance.
        /// </summary>
        private static OrganizationDiscoveryConfigurationDataUnmarshaller _instance = new OrganizationDiscoveryConfigurationDataUnmarshaller();

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static OrganizationDiscoveryConfigurationDataUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
