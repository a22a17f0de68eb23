/*
 * Builds an EnvironmentSourceConfiguration from a JSON object by reading its repositorySources and
 * s3Sources arrays. Each array goes to a JsonListUnmarshaller that wraps the element
 * unmarshaller's singleton. That singleton reads one EnvironmentRepositorySource or
 * EnvironmentS3IntegrationSource per array element. The same empty and null checks and the same
 * depth-bounded member loop as the element unmarshallers apply here, so members with other names
 * are skipped. When an array is missing, its list property stays null.
 */
using System;
using System.Text.Json;
using System.Xml.Serialization;

using Amazon.Continuum;
using Amazon.Continuum.Model;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;

namespace Amazon.Continuum.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for EnvironmentSourceConfiguration Object
    /// </summary>  
    public class EnvironmentSourceConfigurationUnmarshaller : IJsonUnmarshaller<EnvironmentSourceConfiguration, JsonUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        public EnvironmentSourceConfiguration Unmarshall(JsonUnmarshallerContext context, ref StreamingUtf8JsonReader reader)
        {
            EnvironmentSourceConfiguration unmarshalledObject = new EnvironmentSourceConfiguration();
            // An empty response gives null, not a configuration with both lists unset.
            if (context.IsEmptyResponse) return null;

            context.Read(ref reader);
            // A JSON null for the whole configuration also gives null.
            if (context.CurrentTokenType == JsonTokenType.Null)
                return null;

            var targetDepth = context.CurrentDepth;
            // Only members of this object are visited. The array contents are read inside the list
            // unmarshaller, not by this loop.
            while (context.ReadAtDepth(targetDepth, ref reader))
            {
                if (context.TestExpression("repositorySources", targetDepth, ref reader))
                {
                    // A new list unmarshaller is built each time the key appears, but the element
                    // reader it wraps is the shared singleton.
                    var unmarshaller = new JsonListUnmarshaller<EnvironmentRepositorySource, EnvironmentRepositorySourceUnmarshaller>(EnvironmentRepositorySourceUnmarshaller.Instance);
                    // The returned list replaces RepositorySources outright, so a duplicate key
                    // replaces it again instead of appending.
                    unmarshalledObject.RepositorySources = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("s3Sources", targetDepth, ref reader))
                {
                    // s3Sources elements are read one by one through
                    // EnvironmentS3IntegrationSourceUnmarshaller.Instance.
                    var unmarshaller = new JsonListUnmarshaller<EnvironmentS3IntegrationSource, EnvironmentS3IntegrationSourceUnmarshaller>(EnvironmentS3IntegrationSourceUnmarshaller.Instance);
                    unmarshalledObject.S3Sources = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
            }

            return unmarshalledObject;
        }

        private static EnvironmentSourceConfigurationUnmarshaller _instance = new EnvironmentSourceConfigurationUnmarshaller();

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static EnvironmentSourceConfigurationUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
