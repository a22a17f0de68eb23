/*
 * Reads a JSON object into a SaveStateResult, taking only its modelPackageArn string. It applies
 * the same empty-response and JSON null checks as the other object unmarshallers, and Instance
 * exposes one shared unmarshaller.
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
    /// Response Unmarshaller for SaveStateResult Object
    /// </summary>  
    public class SaveStateResultUnmarshaller : IJsonUnmarshaller<SaveStateResult, JsonUnmarshallerContext>
    {
        public SaveStateResult Unmarshall(JsonUnmarshallerContext context, ref StreamingUtf8JsonReader reader)
        {
            SaveStateResult unmarshalledObject = new SaveStateResult();
            if (context.IsEmptyResponse)
            {
                return null;
            }
            // The first token is read before the null test, so a literal null in place of the
            // object yields null instead of an empty result.
            context.Read(ref reader);
            
            if (context.CurrentTokenType == JsonTokenType.Null) return null; 
            
            var currentDepth = context.CurrentDepth;
            
            // Properties other than modelPackageArn set nothing, so
            // {"modelPackageArn":"x","other":1} sets only ModelPackageArn to "x".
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

        private static readonly SaveStateResultUnmarshaller _instance = new SaveStateResultUnmarshaller();        

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static SaveStateResultUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
