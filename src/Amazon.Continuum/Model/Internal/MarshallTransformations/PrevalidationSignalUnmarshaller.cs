/*
 * Reads one prevalidation signal object, the element type of the signals array in
 * PrevalidationSignalsBodyUnmarshaller. Plain strings and the confidence number are assigned
 * directly. The dimension and signal strength strings are converted to their own types. Five
 * nested objects (computed, confidence reasoning, exploitability, impact dimensions and
 * preconditions) are each handed to a dedicated unmarshaller that reads the whole sub-object. As
 * in the other object unmarshallers here, an empty response or a JSON null gives null, and keys
 * with no matching name are passed over.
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
    /// Response Unmarshaller for PrevalidationSignal Object
    /// </summary>  
    public class PrevalidationSignalUnmarshaller : IJsonUnmarshaller<PrevalidationSignal, JsonUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        public PrevalidationSignal Unmarshall(JsonUnmarshallerContext context, ref StreamingUtf8JsonReader reader)
        {
            PrevalidationSignal unmarshalledObject = new PrevalidationSignal();
            if (context.IsEmptyResponse) { return null; }
            
            context.Read(ref reader);
            // Each element of the signals array comes through this method, so a null element
            // yields null here rather than an empty signal.
            if (context.CurrentTokenType == JsonTokenType.Null) return null;
            // All keys below are matched at this object's own depth. Keys with the same names
            // inside the nested objects therefore do not overwrite this signal's fields.
            var targetDepth = context.CurrentDepth;
            while (context.ReadAtDepth(targetDepth, ref reader))
            {
                if (context.TestExpression("computed", targetDepth, ref reader))
                {
                    var unmarshaller = SignalComputationUnmarshaller.Instance;
                    // SignalComputationUnmarshaller consumes the entire computed object and leaves
                    // the reader positioned for the signal's next property.
                    unmarshalledObject.Computed = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("conclusion", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    unmarshalledObject.Conclusion = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("confidence", targetDepth, ref reader))
                {
                    var unmarshaller = NullableDoubleUnmarshaller.Instance;
                    // confidence and confidenceReasoning are read independently, so either one can
                    // be set while the other stays unset.
                    unmarshalledObject.Confidence = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("confidenceReasoning", targetDepth, ref reader))
                {
                    var unmarshaller = SignalConfidenceReasoningUnmarshaller.Instance;
                    unmarshalledObject.ConfidenceReasoning = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("dimension", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    // dimension here, and signalStrength further down, are strings converted
                    // through the conversions their target types define. This method does not
                    // validate the value.
                    unmarshalledObject.Dimension = (SignalDimension)unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("exploitability", targetDepth, ref reader))
                {
                    var unmarshaller = SignalExploitabilityUnmarshaller.Instance;
                    unmarshalledObject.Exploitability = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("impactDimensions", targetDepth, ref reader))
                {
                    var unmarshaller = SignalImpactDimensionsUnmarshaller.Instance;
                    unmarshalledObject.ImpactDimensions = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("preconditions", targetDepth, ref reader))
                {
                    var unmarshaller = SignalPreconditionsUnmarshaller.Instance;
                    // preconditions is read as a single object, not an array, by
                    // SignalPreconditionsUnmarshaller.
                    unmarshalledObject.Preconditions = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("producerId", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    // producerId and producerVersion are kept as plain strings, and their content
                    // is not parsed.
                    unmarshalledObject.ProducerId = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("producerVersion", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    unmarshalledObject.ProducerVersion = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("signalStrength", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    unmarshalledObject.SignalStrength = (SignalStrength)unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("subjectRef", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    // subjectRef is stored as a plain string, and this method does not resolve
                    // what it refers to.
                    unmarshalledObject.SubjectRef = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
            }
            
            return unmarshalledObject;
        }

        /// <summary>
        /// This shared instance is also the one handed to the list unmarshaller that reads the
        /// signals array.
        /// </summary>
        private static PrevalidationSignalUnmarshaller _instance = new PrevalidationSignalUnmarshaller();        

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static PrevalidationSignalUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }

    }
}
