/*
 * Reads a JSON object into a TensorData: data goes through the document unmarshaller as free-form
 * JSON, dtype is read as a string, and shape as a list of ints. It follows the shared pattern of
 * returning null for an empty response or a JSON null and of matching property names at one depth.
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
    /// Response Unmarshaller for TensorData Object
    /// </summary>  
    public class TensorDataUnmarshaller : IJsonUnmarshaller<TensorData, JsonUnmarshallerContext>
    {
        public TensorData Unmarshall(JsonUnmarshallerContext context, ref StreamingUtf8JsonReader reader)
        {
            TensorData unmarshalledObject = new TensorData();
            if (context.IsEmptyResponse)
            {
                return null;
            }
            context.Read(ref reader);
            
            // A literal null in place of the object returns null rather than an empty TensorData.
            if (context.CurrentTokenType == JsonTokenType.Null) return null; 
            
            var currentDepth = context.CurrentDepth;
            
            while (context.ReadAtDepth(currentDepth, ref reader))
            {
                if (context.TestExpression("data", currentDepth, ref reader))
                {
                    // The document unmarshaller consumes the whole data value, whatever its
                    // nesting, before the loop moves to the next property.
                    var unmarshaller = DocumentUnmarshaller.Instance;
                    unmarshalledObject.Data = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }

                if (context.TestExpression("dtype", currentDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    unmarshalledObject.Dtype = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }

                if (context.TestExpression("shape", currentDepth, ref reader))
                {
                    // A new list unmarshaller is built for each occurrence around the shared int
                    // unmarshaller, so [2,3] becomes a two-element list.
                    var unmarshaller = new JsonListUnmarshaller<int, IntUnmarshaller>(IntUnmarshaller.Instance);
                    unmarshalledObject.Shape = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
            }
            
            // Properties that never appear in the JSON stay at their defaults.
            return unmarshalledObject;
        }

        private static readonly TensorDataUnmarshaller _instance = new TensorDataUnmarshaller();        

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static TensorDataUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
