/*
 * Reads the modelPackageArn string from a JSON object into a SaveWeightsResult, and returns null
 * for an empty response or a JSON null in place of the object.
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
    /// Response Unmarshaller for SaveWeightsResult Object
    /// </summary>  
    public class SaveWeightsResultUnmarshaller : IJsonUnmarshaller<SaveWeightsResult, JsonUnmarshallerContext>
    {
        public SaveWeightsResult Unmarshall(JsonUnmarshallerContext context, ref StreamingUtf8JsonReader reader)
        {
            SaveWeightsResult unmarshalledObject = new SaveWeightsResult();
            if (context.IsEmptyResponse)
            {
                return null;
            }
            context.Read(ref reader);
            
            // Null is returned only when the first token is itself null; any object, even {},
            // yields a SaveWeightsResult.
            if (context.CurrentTokenType == JsonTokenType.Null) return null; 
            
            var currentDepth = context.CurrentDepth;
            
            // The depth captured above bounds this loop to the object's own members, and a
            // repeated modelPackageArn key leaves the last value.
            while (context.ReadAtDepth(currentDepth, ref reader))
            {
                if (context.TestExpression("modelPackageArn", currentDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    unmarshalledObject.ModelPackageArn = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
            }
            
            return unmarshalledObject;
        }

        private static readonly SaveWeightsResultUnmarshaller _instance = new SaveWeightsResultUnmarshaller();        

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static SaveWeightsResultUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
