/*
 * Reads a custom-questions configuration from a streaming JSON response. It walks the properties
 * of one object and sends "scene" and "shot" each to the shared question-set reference
 * unmarshaller. The result is a CustomQuestionsConfig whose Scene and Shot stay unset when their
 * keys are absent. It mirrors the marshaller for the same type, which writes those two keys.
 */
using System;
using System.Text.Json;

using Amazon.ElementalInference;
using Amazon.ElementalInference.Model;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;

namespace Amazon.ElementalInference.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for CustomQuestionsConfig Object
    /// </summary>  
    public class CustomQuestionsConfigUnmarshaller : IJsonUnmarshaller<CustomQuestionsConfig, JsonUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        public CustomQuestionsConfig Unmarshall(JsonUnmarshallerContext context, ref StreamingUtf8JsonReader reader)
        {
            var unmarshalledObject = new CustomQuestionsConfig();

            // An empty response returns null before any token is read.
            if(context.IsEmptyResponse) 
                return null;

            context.Read(ref reader);
            // A literal JSON null for the whole object also returns null instead of an empty
            // config.
            if(context.CurrentTokenType == JsonTokenType.Null)
                return null;

            // The depth is captured once so the loop stops when this object closes and ignores
            // keys of nested objects.
            int currentDepth = context.CurrentDepth;
            while (context.ReadAtDepth(currentDepth, ref reader))
            {
                
                // The nested unmarshaller consumes the whole "scene" value, and continue then
                // moves on to the next property at this depth.
                if (context.TestExpression("scene", targetDepth: currentDepth, reader: ref reader))
                {
                    var unmarshaller = QuestionSetReferenceUnmarshaller.Instance;
                    unmarshalledObject.Scene = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                
                // "shot" uses the same reference unmarshaller as "scene". If a key appears twice,
                // the later value overwrites the earlier one.
                if (context.TestExpression("shot", targetDepth: currentDepth, reader: ref reader))
                {
                    var unmarshaller = QuestionSetReferenceUnmarshaller.Instance;
                    unmarshalledObject.Shot = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
            
            }

            return unmarshalledObject;
        }

        /// <summary>
        /// A single shared instance is enough because Unmarshall keeps all its state in locals and
        /// parameters.
        /// </summary>
        private static CustomQuestionsConfigUnmarshaller _instance = new CustomQuestionsConfigUnmarshaller();        

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static CustomQuestionsConfigUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
