/*
 * Reads a security posture result from a JSON object into a FindingPosture. Plain members such as
 * application, control, remediation and status are read as strings. statusId is read as a nullable
 * integer. The checks, remediationReferences, requirements and standards members are JSON arrays,
 * each read by a JsonListUnmarshaller. For checks, the elements go through
 * FindingComplianceCheckUnmarshaller, and the other three arrays use StringUnmarshaller for each
 * element. As in the other unmarshallers, an empty response or a JSON null gives null, unmatched
 * members are skipped, and absent members leave their properties null.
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
    /// Response Unmarshaller for FindingPosture Object
    /// </summary>  
    public class FindingPostureUnmarshaller : IJsonUnmarshaller<FindingPosture, JsonUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        public FindingPosture Unmarshall(JsonUnmarshallerContext context, ref StreamingUtf8JsonReader reader)
        {
            FindingPosture unmarshalledObject = new FindingPosture();
            // An empty response gives null instead of a posture with every field unset.
            if (context.IsEmptyResponse) return null;

            context.Read(ref reader);
            // A literal null for the posture object also gives null.
            if (context.CurrentTokenType == JsonTokenType.Null)
                return null;

            // The depth of the opening brace limits the loop to this object's members. Array
            // elements and the fields of nested checks are read by the list and element
            // unmarshallers, not here.
            var targetDepth = context.CurrentDepth;
            // Each pass reads one member name and tests it against the known names in order. A
            // member that matches none of the names is skipped.
            while (context.ReadAtDepth(targetDepth, ref reader))
            {
                if (context.TestExpression("application", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    // A repeated application key overwrites the earlier value, and the same holds
                    // for every member below.
                    unmarshalledObject.Application = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("applicationUid", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    unmarshalledObject.ApplicationUid = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("applicationVersion", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    unmarshalledObject.ApplicationVersion = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("checks", targetDepth, ref reader))
                {
                    // Each element of checks becomes one FindingComplianceCheck. The list replaces
                    // Checks as a whole, so a second checks key discards the first list instead of
                    // merging with it.
                    var unmarshaller = new JsonListUnmarshaller<FindingComplianceCheck, FindingComplianceCheckUnmarshaller>(FindingComplianceCheckUnmarshaller.Instance);
                    // If checks is absent, Checks stays null and IsSetChecks reports false. An
                    // empty list also reports false there.
                    unmarshalledObject.Checks = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("control", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    unmarshalledObject.Control = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("description", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    unmarshalledObject.Description = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("remediation", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    unmarshalledObject.Remediation = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("remediationReferences", targetDepth, ref reader))
                {
                    // remediationReferences is read as a list of strings, one per array element,
                    // in array order.
                    var unmarshaller = new JsonListUnmarshaller<string, StringUnmarshaller>(StringUnmarshaller.Instance);
                    unmarshalledObject.RemediationReferences = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("requirements", targetDepth, ref reader))
                {
                    var unmarshaller = new JsonListUnmarshaller<string, StringUnmarshaller>(StringUnmarshaller.Instance);
                    // requirements is read the same way as remediationReferences, with the
                    // resulting list replacing the property.
                    unmarshalledObject.Requirements = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("standards", targetDepth, ref reader))
                {
                    var unmarshaller = new JsonListUnmarshaller<string, StringUnmarshaller>(StringUnmarshaller.Instance);
                    // standards is read in the same way, so for example ["s1","s2"] gives a
                    // two-item list.
                    unmarshalledObject.Standards = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("status", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    // status is kept as text exactly as received, separately from the numeric
                    // statusId.
                    unmarshalledObject.Status = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("statusId", targetDepth, ref reader))
                {
                    var unmarshaller = NullableIntUnmarshaller.Instance;
                    // statusId is read as int? so that a missing member stays null instead of
                    // defaulting to 0.
                    unmarshalledObject.StatusId = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
            }

            return unmarshalledObject;
        }

        /// <summary>
        /// One shared instance is enough because Unmarshall keeps all its working state in locals
        /// and the passed-in context.
        /// </summary>
        private static FindingPostureUnmarshaller _instance = new FindingPostureUnmarshaller();

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static FindingPostureUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
