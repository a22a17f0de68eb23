/*
 * Writes the set fields of a SamplingParams object as JSON properties into an object the caller
 * has already opened, and leaves unset fields out of the output. Integer fields are written as
 * numbers and stop sequences as a string array. The two double fields are written as numbers
 * unless they are special values, which are written as strings.
 */
using System.Text.Json;

using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;

namespace Amazon.SageMakerTrainingSessionRuntime.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// SamplingParams Marshaller
    /// </summary>       
    public class SamplingParamsMarshaller : IRequestMarshaller<SamplingParams, JsonMarshallerContext> 
    {
        
        /// <summary>
        /// Marshalls the object into the JSON writer of the context.
        /// </summary>  
        /// <param name="requestObject"></param>
        /// <param name="context"></param>
        public void Marshall(SamplingParams requestObject, JsonMarshallerContext context)
        {
            // A null object writes nothing, so the enclosing JSON object gets no sampling
            // properties.
            if(requestObject == null)
                return;

            if(requestObject.IsSetMaxTokens())
            {
                context.Writer.WritePropertyName("maxTokens");
                context.Writer.WriteNumberValue(requestObject.MaxTokens.Value);
            }
            if(requestObject.IsSetSeed())
            {
                context.Writer.WritePropertyName("seed");
                context.Writer.WriteNumberValue(requestObject.Seed.Value);
            }
            if (requestObject.IsSetStop())
            {
                context.Writer.WritePropertyName("stop");
                // Each stop string becomes one array element in list order, so two entries "END"
                // and "STOP" are written as ["END","STOP"].
                context.Writer.WriteStartArray();
                foreach (var element in requestObject.Stop)
                {
                    context.Writer.WriteStringValue(element);
                }
                context.Writer.WriteEndArray();
            }
            if(requestObject.IsSetTemperature())
            {
                context.Writer.WritePropertyName("temperature");
                // JSON number syntax cannot express NaN or infinities, so values flagged here are
                // written as strings from FromSpecialDoubleValue. An ordinary value such as 0.7 is
                // written as a number.
                if (StringUtils.IsSpecialDoubleValue(requestObject.Temperature.Value))
                {
                    context.Writer.WriteStringValue(StringUtils.FromSpecialDoubleValue(requestObject.Temperature.Value));
                }
                else
                {
                    context.Writer.WriteNumberValue(requestObject.Temperature.Value);
                }
            }
            if(requestObject.IsSetTopK())
            {
                context.Writer.WritePropertyName("topK");
                context.Writer.WriteNumberValue(requestObject.TopK.Value);
            }
            if(requestObject.IsSetTopP())
            {
                context.Writer.WritePropertyName("topP");
                // This uses the same handling as temperature: a special value becomes a string,
                // while 0.9 stays the number 0.9.
                if (StringUtils.IsSpecialDoubleValue(requestObject.TopP.Value))
                {
                    context.Writer.WriteStringValue(StringUtils.FromSpecialDoubleValue(requestObject.TopP.Value));
                }
                else
                {
                    context.Writer.WriteNumberValue(requestObject.TopP.Value);
                }
            }
        }

        /// <summary>
        /// Singleton Marshaller.
        /// </summary>
        public static readonly SamplingParamsMarshaller Instance = new SamplingParamsMarshaller();
    }
}
