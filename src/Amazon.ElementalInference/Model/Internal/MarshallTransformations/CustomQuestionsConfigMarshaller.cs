/*
 * Writes a custom-questions configuration into a JSON request body. It emits a "scene" object and
 * a "shot" object only for the parts that were set. Each object's contents come from the shared
 * question-set reference marshaller, which writes into the same context writer.
 */
using System.Xml.Serialization;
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
    /// CustomQuestionsConfig Marshaller
    /// </summary>       
    public class CustomQuestionsConfigMarshaller : IRequestMarshaller<CustomQuestionsConfig, JsonMarshallerContext> 
    {
        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>  
        /// <param name="requestObject"></param>
        /// <param name="context"></param>
        public void Marshall(CustomQuestionsConfig requestObject, JsonMarshallerContext context)
        {
            // A null config writes nothing at all, not even an empty object.
            if(requestObject == null)
                return;


            
            // An unset part is left out of the JSON entirely rather than written as null.
            if(requestObject.IsSetScene())
            {
                context.Writer.WritePropertyName("scene");
                // The nested marshaller writes only inner properties, so this method opens and
                // closes the object around it. For example, a set Scene yields "scene": { ... }
                // with the reference's fields inside.
                context.Writer.WriteStartObject();

                QuestionSetReferenceMarshaller.Instance.Marshall(requestObject.Scene, context);

                context.Writer.WriteEndObject();
            }
            // Shot is written after Scene, so when both are set they appear in that order in the
            // body.
            if(requestObject.IsSetShot())
            {
                context.Writer.WritePropertyName("shot");
                context.Writer.WriteStartObject();

                QuestionSetReferenceMarshaller.Instance.Marshall(requestObject.Shot, context);

                context.Writer.WriteEndObject();
            }
        
        }

        /// <summary>
        /// Singleton Marshaller.
        /// </summary>       
        public readonly static CustomQuestionsConfigMarshaller Instance = new CustomQuestionsConfigMarshaller();        
    }
}
