/*
 * Reads a CollectorDetails JSON object, of which only collectorDataAccessRoleArn is recognised.
 * Returns null for an empty body or a JSON null, and otherwise returns an object populated from
 * the matching property.
 */
using System.Text.Json;

using Amazon.Continuum.Model;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;

namespace Amazon.Continuum.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// CollectorDetails Unmarshaller
    /// </summary>
    public class CollectorDetailsUnmarshaller : IJsonUnmarshaller<CollectorDetails, JsonUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        public CollectorDetails Unmarshall(JsonUnmarshallerContext context, ref StreamingUtf8JsonReader reader)
        {
            CollectorDetails unmarshalledObject = new CollectorDetails();
            if (context.IsEmptyResponse)
            {
                return null;
            }
            context.Read(ref reader);
            if (context.CurrentTokenType == JsonTokenType.Null)
            {
                return null;
            }
            var targetDepth = context.CurrentDepth;
            // Loops until the reader leaves the object that began at targetDepth. Any property
            // other than collectorDataAccessRoleArn is read past and discarded.
            while (context.ReadAtDepth(targetDepth, ref reader))
            {
                if (context.TestExpression("collectorDataAccessRoleArn", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    unmarshalledObject.CollectorDataAccessRoleArn = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
            }

            // For {} the caller gets a CollectorDetails whose role ARN is unset, not null.
            return unmarshalledObject;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static CollectorDetailsUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
        /// <summary>
        /// Single shared instance, returned by Instance.
        /// </summary>
        private static CollectorDetailsUnmarshaller _instance = new CollectorDetailsUnmarshaller();
}
}
