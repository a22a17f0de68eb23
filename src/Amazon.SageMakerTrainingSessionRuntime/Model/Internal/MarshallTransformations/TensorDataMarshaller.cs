/*
 * Writes the data, dtype and shape of a TensorData as JSON properties into an object the caller
 * has opened, and leaves out unset fields. The data payload goes through the document marshaller,
 * so it is written as free-form JSON rather than a fixed shape.
 */
using System.Text.Json;

using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;

namespace Amazon.SageMakerTrainingSessionRuntime.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// TensorData Marshaller
    /// </summary>       
    public class TensorDataMarshaller : IRequestMarshaller<TensorData, JsonMarshallerContext> 
    {
        
        /// <summary>
        /// Marshalls the object into the JSON writer of the context.
        /// </summary>  
        /// <param name="requestObject"></param>
        /// <param name="context"></param>
        public void Marshall(TensorData requestObject, JsonMarshallerContext context)
        {
            if(requestObject == null)
                return;

            if(requestObject.IsSetData())
            {
                context.Writer.WritePropertyName("data");
                // Data is a document value written as free-form JSON, such as nested arrays of
                // numbers.
                Amazon.Runtime.Documents.Internal.Transform.DocumentMarshaller.Instance.Write(context.Writer, requestObject.Data);
            }
            if(requestObject.IsSetDtype())
            {
                context.Writer.WritePropertyName("dtype");
                context.Writer.WriteStringValue(requestObject.Dtype);
            }
            if (requestObject.IsSetShape())
            {
                context.Writer.WritePropertyName("shape");
                // Shape becomes a number array in list order, so dimensions 2 and 3 are written as
                // [2,3].
                context.Writer.WriteStartArray();
                foreach (var element in requestObject.Shape)
                {
                    context.Writer.WriteNumberValue(element);
                }
                context.Writer.WriteEndArray();
            }
        }

        /// <summary>
        /// Singleton Marshaller.
        /// </summary>
        public static readonly TensorDataMarshaller Instance = new TensorDataMarshaller();
    }
}
