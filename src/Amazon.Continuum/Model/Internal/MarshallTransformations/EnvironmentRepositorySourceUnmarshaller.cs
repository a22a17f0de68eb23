/*
 * Reads one JSON object from a service response into an EnvironmentRepositorySource, copying the
 * defaultBranch, integrationId and repository strings onto the matching model properties.
 * Unmarshall returns null for an empty response or a JSON null. Otherwise it walks the object's
 * members at its own depth and hands each recognised value to the shared StringUnmarshaller.
 * Members with any other name match no test and are passed over, so they leave the result
 * untouched. EnvironmentSourceConfigurationUnmarshaller passes the Instance singleton to its list
 * unmarshaller to read each repositorySources element.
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
    /// Response Unmarshaller for EnvironmentRepositorySource Object
    /// </summary>  
    public class EnvironmentRepositorySourceUnmarshaller : IJsonUnmarshaller<EnvironmentRepositorySource, JsonUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        public EnvironmentRepositorySource Unmarshall(JsonUnmarshallerContext context, ref StreamingUtf8JsonReader reader)
        {
            EnvironmentRepositorySource unmarshalledObject = new EnvironmentRepositorySource();
            // An empty response yields null, not an object with every property unset.
            if (context.IsEmptyResponse) return null;

            context.Read(ref reader);
            // A JSON null where the object was expected also yields null, so the caller gets the
            // same result as for an empty response.
            if (context.CurrentTokenType == JsonTokenType.Null)
                return null;

            // The depth of the opening token is captured so the loop reads only this object's own
            // members and stops once the reader leaves the object.
            var targetDepth = context.CurrentDepth;
            while (context.ReadAtDepth(targetDepth, ref reader))
            {
                if (context.TestExpression("defaultBranch", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    // If defaultBranch occurs twice, the later value overwrites the earlier one.
                    unmarshalledObject.DefaultBranch = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("integrationId", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    unmarshalledObject.IntegrationId = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("repository", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    unmarshalledObject.Repository = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
            }

            return unmarshalledObject;
        }

        /// <summary>
        /// The class keeps no instance state, so one shared instance serves every call.
        /// </summary>
        private static EnvironmentRepositorySourceUnmarshaller _instance = new EnvironmentRepositorySourceUnmarshaller();

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static EnvironmentRepositorySourceUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
