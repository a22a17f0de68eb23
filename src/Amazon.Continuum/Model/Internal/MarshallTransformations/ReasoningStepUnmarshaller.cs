/*
 * Reads one reasoning step object into a ReasoningStep, taking its claim, confidence, source and
 * step number. PerFindingResultUnmarshaller uses it through a list unmarshaller, once for each
 * element of the reasoningChain array. An empty response or a JSON null returns null.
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
    /// Response Unmarshaller for ReasoningStep Object
    /// </summary>  
    public class ReasoningStepUnmarshaller : IJsonUnmarshaller<ReasoningStep, JsonUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        public ReasoningStep Unmarshall(JsonUnmarshallerContext context, ref StreamingUtf8JsonReader reader)
        {
            ReasoningStep unmarshalledObject = new ReasoningStep();
            if (context.IsEmptyResponse) { return null; }
            
            context.Read(ref reader);
            // A null array element therefore comes back as null, not as a ReasoningStep with every
            // field unset.
            if (context.CurrentTokenType == JsonTokenType.Null) return null;
            var targetDepth = context.CurrentDepth;
            // The loop ends at this object's closing token, so the call for the next array element
            // starts on a fresh object.
            while (context.ReadAtDepth(targetDepth, ref reader))
            {
                if (context.TestExpression("claim", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    unmarshalledObject.Claim = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("confidence", targetDepth, ref reader))
                {
                    var unmarshaller = NullableDoubleUnmarshaller.Instance;
                    // The confidence number is stored as read, with no range check in this method.
                    unmarshalledObject.Confidence = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("source", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    unmarshalledObject.Source = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("step", targetDepth, ref reader))
                {
                    var unmarshaller = NullableIntUnmarshaller.Instance;
                    // step is read as an integer. Its value is not checked for order or uniqueness
                    // against other steps.
                    unmarshalledObject.Step = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
            }
            
            return unmarshalledObject;
        }

        /// <summary>
        /// This shared instance is what PerFindingResultUnmarshaller passes into its list
        /// unmarshaller.
        /// </summary>
        private static ReasoningStepUnmarshaller _instance = new ReasoningStepUnmarshaller();        

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static ReasoningStepUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }

    }
}
