/*
 * Reads a JSON object describing a compliance check into a FindingComplianceCheck, taking its
 * description, name and uid members as strings. Null comes back for an empty response or a JSON
 * null. Otherwise the loop walks the members at the object's depth and assigns each recognised one
 * through StringUnmarshaller. Members with other names are passed over, and absent ones leave
 * their property null, so the IsSet checks report them unset. FindingPostureUnmarshaller reads
 * each element of its checks array through the Instance singleton.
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
    /// Response Unmarshaller for FindingComplianceCheck Object
    /// </summary>  
    public class FindingComplianceCheckUnmarshaller : IJsonUnmarshaller<FindingComplianceCheck, JsonUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        public FindingComplianceCheck Unmarshall(JsonUnmarshallerContext context, ref StreamingUtf8JsonReader reader)
        {
            FindingComplianceCheck unmarshalledObject = new FindingComplianceCheck();
            // An empty response gives null instead of a check with no fields.
            if (context.IsEmptyResponse) return null;

            context.Read(ref reader);
            // A JSON null in place of the check is also returned as null.
            if (context.CurrentTokenType == JsonTokenType.Null)
                return null;

            // The captured depth bounds the loop to this object's own members.
            var targetDepth = context.CurrentDepth;
            while (context.ReadAtDepth(targetDepth, ref reader))
            {
                if (context.TestExpression("description", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    // A repeated description key keeps the last value read.
                    unmarshalledObject.Description = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("name", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    unmarshalledObject.Name = unmarshaller.Unmarshall(context, ref reader);
                    // After a member is consumed, continue moves on to the next token without
                    // trying the remaining names.
                    continue;
                }
                if (context.TestExpression("uid", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    unmarshalledObject.Uid = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
            }

            return unmarshalledObject;
        }

        /// <summary>
        /// The unmarshaller holds no per-call state, so this one shared instance reads every check.
        /// </summary>
        private static FindingComplianceCheckUnmarshaller _instance = new FindingComplianceCheckUnmarshaller();

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static FindingComplianceCheckUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
