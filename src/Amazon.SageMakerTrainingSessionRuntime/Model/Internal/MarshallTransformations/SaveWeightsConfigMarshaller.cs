/*
 * Writes the description and mergeWeights of a SaveWeightsConfig as JSON properties into an object
 * the caller has already opened, and only fields that are set are written.
 */
using System.Text.Json;

using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;

namespace Amazon.SageMakerTrainingSessionRuntime.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// SaveWeightsConfig Marshaller
    /// </summary>       
    public class SaveWeightsConfigMarshaller : IRequestMarshaller<SaveWeightsConfig, JsonMarshallerContext> 
    {
        
        /// <summary>
        /// Marshalls the object into the JSON writer of the context.
        /// </summary>  
        /// <param name="requestObject"></param>
        /// <param name="context"></param>
        public void Marshall(SaveWeightsConfig requestObject, JsonMarshallerContext context)
        {
            // Null input writes nothing, so the caller's object gets no properties from this
            // config.
            if(requestObject == null)
                return;

            if(requestObject.IsSetDescription())
            {
                context.Writer.WritePropertyName("description");
                context.Writer.WriteStringValue(requestObject.Description);
            }
            if(requestObject.IsSetMergeWeights())
            {
                context.Writer.WritePropertyName("mergeWeights");
                // The flag is written as JSON true or false. Set to false, it still appears as
                // "mergeWeights":false, because only unset fields are left out.
                context.Writer.WriteBooleanValue(requestObject.MergeWeights.Value);
            }
        }

        /// <summary>
        /// Singleton Marshaller.
        /// </summary>
        public static readonly SaveWeightsConfigMarshaller Instance = new SaveWeightsConfigMarshaller();
    }
}
