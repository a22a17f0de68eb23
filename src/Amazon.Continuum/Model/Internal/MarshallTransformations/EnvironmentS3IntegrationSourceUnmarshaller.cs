/*
 * Turns one JSON object from a service response into an EnvironmentS3IntegrationSource, filling
 * CodePrefix, ContextPrefix and IntegrationId from the codePrefix, contextPrefix and integrationId
 * members. An empty response or a JSON null gives null. Otherwise the loop reads members at the
 * object's own depth and matches each name in turn. A matched value goes to StringUnmarshaller,
 * and any unmatched member is skipped without changing the result.
 * EnvironmentSourceConfigurationUnmarshaller reads each s3Sources array element through the
 * Instance singleton.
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
    /// Response Unmarshaller for EnvironmentS3IntegrationSource Object
    /// </summary>  
    public class EnvironmentS3IntegrationSourceUnmarshaller : IJsonUnmarshaller<EnvironmentS3IntegrationSource, JsonUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        public EnvironmentS3IntegrationSource Unmarshall(JsonUnmarshallerContext context, ref StreamingUtf8JsonReader reader)
        {
            EnvironmentS3IntegrationSource unmarshalledObject = new EnvironmentS3IntegrationSource();
            // The result is null for an empty response, so callers must not assume an object comes
            // back.
            if (context.IsEmptyResponse) return null;

            context.Read(ref reader);
            // A literal null in place of the object is treated the same as no object and also
            // returns null.
            if (context.CurrentTokenType == JsonTokenType.Null)
                return null;

            // Matching is tied to this depth, so a nested member with the same name inside some
            // other value is not mistaken for one of this object's members.
            var targetDepth = context.CurrentDepth;
            while (context.ReadAtDepth(targetDepth, ref reader))
            {
                if (context.TestExpression("codePrefix", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    // A repeated codePrefix key overwrites the value read earlier.
                    unmarshalledObject.CodePrefix = unmarshaller.Unmarshall(context, ref reader);
                    // Once a member is consumed, the loop goes straight to the next token and
                    // skips the remaining name tests.
                    continue;
                }
                if (context.TestExpression("contextPrefix", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    unmarshalledObject.ContextPrefix = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("integrationId", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    unmarshalledObject.IntegrationId = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
            }

            return unmarshalledObject;
        }

        /// <summary>
        /// No per-call data lives on the instance, so this single shared object is reused for every
        /// element.
        /// </summary>
        private static EnvironmentS3IntegrationSourceUnmarshaller _instance = new EnvironmentS3IntegrationSourceUnmarshaller();

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static EnvironmentS3IntegrationSourceUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
