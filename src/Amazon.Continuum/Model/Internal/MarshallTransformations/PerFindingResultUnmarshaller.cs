/*
 * Reads one per-finding result object. Scalar fields such as the finding id and confidence are
 * assigned directly, and the verdict is converted from a string. A nested exploit artifact and two
 * arrays are handed to their own unmarshallers. Each array goes through a JsonListUnmarshaller
 * that calls the element unmarshaller once per item, so a reasoningChain of three entries is
 * parsed by three calls to ReasoningStepUnmarshaller. An empty response or a JSON null produces
 * null.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;   
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;
using Amazon.Runtime.Internal.Auth;
using Amazon.Continuum.Model;
using Amazon.Continuum.Model.Internal.MarshallTransformations;
using Amazon.Continuum.Internal;

namespace Amazon.Continuum.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for PerFindingResult Object
    /// </summary>  
    public class PerFindingResultUnmarshaller : IJsonUnmarshaller<PerFindingResult, JsonUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        public PerFindingResult Unmarshall(JsonUnmarshallerContext context, ref StreamingUtf8JsonReader reader)
        {
            PerFindingResult unmarshalledObject = new PerFindingResult();
            if (context.IsEmptyResponse) { return null; }
            
            context.Read(ref reader);
            if (context.CurrentTokenType == JsonTokenType.Null) return null;
            var targetDepth = context.CurrentDepth;
            while (context.ReadAtDepth(targetDepth, ref reader))
            {
                if (context.TestExpression("confidence", targetDepth, ref reader))
                {
                    var unmarshaller = NullableDoubleUnmarshaller.Instance;
                    // Confidence is stored as read. No range is enforced in this method.
                    unmarshalledObject.Confidence = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("exploitArtifact", targetDepth, ref reader))
                {
                    var unmarshaller = ValidationExploitArtifactUnmarshaller.Instance;
                    // ValidationExploitArtifactUnmarshaller parses the whole artifact object
                    // before the loop resumes.
                    unmarshalledObject.ExploitArtifact = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("exploitable", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    // The verdict string becomes an ExploitabilityVerdict through that type's
                    // conversion from string.
                    unmarshalledObject.Exploitable = (ExploitabilityVerdict)unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("findingId", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    unmarshalledObject.FindingId = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("flowVerdicts", targetDepth, ref reader))
                {
                    // A new list unmarshaller is built each time this key appears. It wraps the
                    // shared FlowVerdictUnmarshaller singleton, which parses each element.
                    var unmarshaller = new JsonListUnmarshaller<FlowVerdict, FlowVerdictUnmarshaller>(FlowVerdictUnmarshaller.Instance);
                    unmarshalledObject.FlowVerdicts = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("reasoningChain", targetDepth, ref reader))
                {
                    var unmarshaller = new JsonListUnmarshaller<ReasoningStep, ReasoningStepUnmarshaller>(ReasoningStepUnmarshaller.Instance);
                    // The step numbers inside the elements are not checked against their positions
                    // in the array here.
                    unmarshalledObject.ReasoningChain = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
            }
            
            return unmarshalledObject;
        }

        /// <summary>
        /// One shared instance is enough, since the unmarshaller holds no per-call fields.
        /// </summary>
        private static PerFindingResultUnmarshaller _instance = new PerFindingResultUnmarshaller();        

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static PerFindingResultUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }

    }
}
