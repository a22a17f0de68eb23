/*
 * Builds a ForwardBackwardResult from one JSON object in a service reply, or returns null when the
 * reply is empty or the value is JSON null. Only keys at the object's own depth are examined. The
 * loss output type is read as a string, the loss outputs as a list of maps from name to
 * TensorData, the metrics as a map from name to double, and the token usage through
 * TrainingTokenUsageUnmarshaller. Keys it does not know are passed over.
 */
using System.Collections.Generic;


using System.Text.Json;

using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;
using Amazon.Runtime.Documents;
using Amazon.Runtime.Documents.Internal.Transform;

using Amazon.SageMakerTrainingSessionRuntime.Model;

namespace Amazon.SageMakerTrainingSessionRuntime.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// ForwardBackwardResult Unmarshaller
    /// </summary>       
    public class ForwardBackwardResultUnmarshaller : IJsonUnmarshaller<ForwardBackwardResult, JsonUnmarshallerContext>
    {

        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        /// <param name="context"></param>
        /// <param name="reader"></param>
        /// <returns></returns>
        public ForwardBackwardResult Unmarshall(JsonUnmarshallerContext context, ref StreamingUtf8JsonReader reader)
        {
            ForwardBackwardResult requestObject = new ForwardBackwardResult();

            // An empty reply body yields null rather than a result with every member unset.
            if (context.IsEmptyResponse)
            {
                return null;
            }

            // This read positions the reader on the member's value; a JSON null there means the
            // member is present but has no object, so null is returned.
            context.Read(ref reader);
            if (context.CurrentTokenType == JsonTokenType.Null)
            {
                return null;
            }
            // Depth of the object's opening token; only keys at this level are matched, while
            // nested values are consumed by the inner unmarshallers.
            int targetDepth = context.CurrentDepth;
            while (context.ReadAtDepth(targetDepth, ref reader))
            {
                if (context.TestExpression("lossFnOutputType", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    requestObject.LossFnOutputType = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }

                if (context.TestExpression("lossFnOutputs", targetDepth, ref reader))
                {
                    // The list unmarshaller walks the array, and for each element the dictionary
                    // unmarshaller pairs string keys with TensorData values; for example
                    // [{"a":{...}}] becomes a list with one dictionary holding key a.
                    var unmarshaller = new JsonListUnmarshaller<Dictionary<string, TensorData>, JsonDictionaryUnmarshaller<string, TensorData, StringUnmarshaller, TensorDataUnmarshaller>>(new JsonDictionaryUnmarshaller<string, TensorData, StringUnmarshaller, TensorDataUnmarshaller>(StringUnmarshaller.Instance, TensorDataUnmarshaller.Instance));
                    requestObject.LossFnOutputs = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }

                if (context.TestExpression("metrics", targetDepth, ref reader))
                {
                    // Each metric is read as a double under its name, so {"loss":0.5} gives
                    // Metrics["loss"] equal to 0.5.
                    var unmarshaller = new JsonDictionaryUnmarshaller<string, double, StringUnmarshaller, DoubleUnmarshaller>(StringUnmarshaller.Instance, DoubleUnmarshaller.Instance);
                    requestObject.Metrics = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }

                if (context.TestExpression("tokenUsage", targetDepth, ref reader))
                {
                    var unmarshaller = TrainingTokenUsageUnmarshaller.Instance;
                    requestObject.TokenUsage = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
            }

            // When no known key appears in the object, the result comes back with all its members
            // left unset.
            return requestObject;
        }

        /// <summary>
        /// Gets the singleton unmarshaller.
        /// </summary>
        public static ForwardBackwardResultUnmarshaller Instance => _instance;

        private static ForwardBackwardResultUnmarshaller _instance = new ForwardBackwardResultUnmarshaller();
    }
}
