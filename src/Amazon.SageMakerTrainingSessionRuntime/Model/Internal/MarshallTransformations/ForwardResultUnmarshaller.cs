/*
 * Reads a ForwardResult from the JSON object at the reader's current position, or returns null
 * when the reply is empty or the value is JSON null. The loop visits only keys at the object's own
 * depth and hands each known member to a matching unmarshaller. The loss output type is read as a
 * string and the loss outputs as a list of string-to-TensorData maps. Metrics are read as a
 * string-to-double map, and token usage through TrainingTokenUsageUnmarshaller.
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
    /// ForwardResult Unmarshaller
    /// </summary>       
    public class ForwardResultUnmarshaller : IJsonUnmarshaller<ForwardResult, JsonUnmarshallerContext>
    {

        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        /// <param name="context"></param>
        /// <param name="reader"></param>
        /// <returns></returns>
        public ForwardResult Unmarshall(JsonUnmarshallerContext context, ref StreamingUtf8JsonReader reader)
        {
            ForwardResult requestObject = new ForwardResult();

            // With no reply body there is nothing to read, so null is returned instead of an empty
            // result.
            if (context.IsEmptyResponse)
            {
                return null;
            }

            context.Read(ref reader);
            // A JSON null in place of the object also gives null, after the read has consumed that
            // token.
            if (context.CurrentTokenType == JsonTokenType.Null)
            {
                return null;
            }
            // Keys are matched only at this depth, so names inside nested values such as a
            // TensorData entry are not taken for members of the result.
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
                    // Nested unmarshallers read an array whose elements are objects mapping string
                    // keys to TensorData, producing one dictionary per element in array order.
                    var unmarshaller = new JsonListUnmarshaller<Dictionary<string, TensorData>, JsonDictionaryUnmarshaller<string, TensorData, StringUnmarshaller, TensorDataUnmarshaller>>(new JsonDictionaryUnmarshaller<string, TensorData, StringUnmarshaller, TensorDataUnmarshaller>(StringUnmarshaller.Instance, TensorDataUnmarshaller.Instance));
                    requestObject.LossFnOutputs = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }

                if (context.TestExpression("metrics", targetDepth, ref reader))
                {
                    // Metric values are read as doubles keyed by name; for example {"acc":0.9}
                    // gives Metrics["acc"] equal to 0.9.
                    var unmarshaller = new JsonDictionaryUnmarshaller<string, double, StringUnmarshaller, DoubleUnmarshaller>(StringUnmarshaller.Instance, DoubleUnmarshaller.Instance);
                    requestObject.Metrics = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }

                if (context.TestExpression("tokenUsage", targetDepth, ref reader))
                {
                    // Token usage is a nested object parsed by its own unmarshaller from the
                    // current position.
                    var unmarshaller = TrainingTokenUsageUnmarshaller.Instance;
                    requestObject.TokenUsage = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
            }

            // Members whose keys were absent from the object are left unset on the returned
            // result.
            return requestObject;
        }

        /// <summary>
        /// Gets the singleton unmarshaller.
        /// </summary>
        public static ForwardResultUnmarshaller Instance => _instance;

        private static ForwardResultUnmarshaller _instance = new ForwardResultUnmarshaller();
    }
}
