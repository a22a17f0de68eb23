/*
 * Reads a JSON object holding decode and prefill token counts into a SampleTokenUsage, using the
 * shared nullable-int unmarshaller for each. It follows the same read, depth-capture and
 * name-matching loop as the other object unmarshallers here, and returns null for an empty
 * response or a JSON null.
 */
using System;
using System.Text.Json;

using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;
using Amazon.Runtime.Documents.Internal.Transform;


namespace Amazon.SageMakerTrainingSessionRuntime.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for SampleTokenUsage Object
    /// </summary>  
    public class SampleTokenUsageUnmarshaller : IJsonUnmarshaller<SampleTokenUsage, JsonUnmarshallerContext>
    {
        public SampleTokenUsage Unmarshall(JsonUnmarshallerContext context, ref StreamingUtf8JsonReader reader)
        {
            SampleTokenUsage unmarshalledObject = new SampleTokenUsage();
            if (context.IsEmptyResponse)
            {
                return null;
            }
            context.Read(ref reader);
            
            if (context.CurrentTokenType == JsonTokenType.Null) return null; 
            
            var currentDepth = context.CurrentDepth;
            
            while (context.ReadAtDepth(currentDepth, ref reader))
            {
                if (context.TestExpression("decode", currentDepth, ref reader))
                {
                    // Both counts go through NullableIntUnmarshaller to match the nullable
                    // properties, and a key absent from the JSON leaves its property untouched.
                    var unmarshaller = NullableIntUnmarshaller.Instance;
                    unmarshalledObject.Decode = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }

                if (context.TestExpression("prefill", currentDepth, ref reader))
                {
                    var unmarshaller = NullableIntUnmarshaller.Instance;
                    unmarshalledObject.Prefill = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
            }
            
            // For example, {"decode":12,"prefill":40} gives Decode 12 and Prefill 40, while {}
            // gives an object with neither set.
            return unmarshalledObject;
        }

        private static readonly SampleTokenUsageUnmarshaller _instance = new SampleTokenUsageUnmarshaller();        

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static SampleTokenUsageUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
