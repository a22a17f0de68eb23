/*
 * Reads a finding's resource from a JSON object into a FindingResource, copying the name, region,
 * type and uid members as strings. An empty response or a JSON null gives null. Otherwise the loop
 * walks the members at the object's depth, tests each name in turn and assigns the value read by
 * StringUnmarshaller. Members with other names are skipped, and any of the four that never appear
 * leave their properties null, so the model's IsSet checks report them as unset.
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
    /// Response Unmarshaller for FindingResource Object
    /// </summary>  
    public class FindingResourceUnmarshaller : IJsonUnmarshaller<FindingResource, JsonUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        public FindingResource Unmarshall(JsonUnmarshallerContext context, ref StreamingUtf8JsonReader reader)
        {
            FindingResource unmarshalledObject = new FindingResource();
            // An empty response gives null, not a resource with no fields.
            if (context.IsEmptyResponse) return null;

            context.Read(ref reader);
            // A JSON null for the resource is returned as null as well.
            if (context.CurrentTokenType == JsonTokenType.Null)
                return null;

            var targetDepth = context.CurrentDepth;
            // The captured depth keeps the loop inside this resource object, ending when the
            // reader moves past its closing brace.
            while (context.ReadAtDepth(targetDepth, ref reader))
            {
                if (context.TestExpression("name", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    // If name appears twice, the value read last is the one kept.
                    unmarshalledObject.Name = unmarshaller.Unmarshall(context, ref reader);
                    // continue skips the remaining name tests once a member is consumed and goes
                    // on to read the next one.
                    continue;
                }
                if (context.TestExpression("region", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    unmarshalledObject.Region = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("type", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    unmarshalledObject.Type = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("uid", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    // For example, {"name":"n","uid":"u"} gives Name "n" and Uid "u", with Region
                    // and Type left null.
                    unmarshalledObject.Uid = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
            }

            return unmarshalledObject;
        }

        /// <summary>
        /// No state is kept between calls, so this single static instance is shared by every
        /// caller.
        /// </summary>
        private static FindingResourceUnmarshaller _instance = new FindingResourceUnmarshaller();

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static FindingResourceUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
