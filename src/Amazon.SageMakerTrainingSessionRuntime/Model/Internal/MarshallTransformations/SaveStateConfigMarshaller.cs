using System.Text.Json;

using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;

namespace Amazon.SageMakerTrainingSessionRuntime.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// SaveStateConfig Marshaller
    /// </summary>       
    public class SaveStateConfigMarshaller : IRequestMarshaller<SaveStateConfig, JsonMarshallerContext> 
    {
        
        /// <summary>
        /// Marshalls the object into the JSON writer of the context.
        /// </summary>  
        /// <param name="requestObject"></param>
        /// <param name="context"></param>
        public void Marshall(SaveStateConfig requestObject, JsonMarshallerContext context)
        {
            // A null config writes nothing.
            if(requestObject == null)
                return;

            // Description is omitted when unset rather than written as null.
            if(requestObject.IsSetDescription())
            {
                context.Writer.WritePropertyName("description");
                context.Writer.WriteStringValue(requestObject.Description);
            }
        }

        /// <summary>
        /// Singleton Marshaller.
        /// </summary>
        public static readonly SaveStateConfigMarshaller Instance = new SaveStateConfigMarshaller();
    }
}
