/*
 * Serializes a ForwardConfig into the properties of a JSON object opened by the caller, writing
 * only the members that are set: datumList, lossFnConfig and lossFnName in that order. Items of
 * the list go through DatumMarshaller, and the loss config is written as a document value.
 */
using System.Xml.Serialization;
using System.Text.Json;

using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;
using Amazon.Runtime.Documents;
using Amazon.Runtime.Documents.Internal.Transform;

using Amazon.SageMakerTrainingSessionRuntime.Model;

namespace Amazon.SageMakerTrainingSessionRuntime.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// ForwardConfig Marshaller
    /// </summary>       
    public class ForwardConfigMarshaller : IRequestMarshaller<ForwardConfig, JsonMarshallerContext> 
    {
        /// <summary>
        /// Marshall the request object to the JSON writer.
        /// </summary>  
        /// <param name="requestObject"></param>
        /// <param name="context"></param>
        public void Marshall(ForwardConfig requestObject, JsonMarshallerContext context)
        {
            // Returns without writing when the config is null, so the caller can still close a
            // valid, empty object.
            if(requestObject == null)
                return;

            if(requestObject.IsSetDatumList())
            {
                context.Writer.WritePropertyName("datumList");
                // The array is opened and closed here, with one object per datum in list order.
                context.Writer.WriteStartArray();
                foreach(var requestObjectDatumListListValue in requestObject.DatumList)
                {
                    // DatumMarshaller fills in fields only, so the braces for each item are
                    // written around its call.
                    context.Writer.WriteStartObject();

                    DatumMarshaller.Instance.Marshall(requestObjectDatumListListValue, context);

                    context.Writer.WriteEndObject();
                }
                context.Writer.WriteEndArray();
            }

            if(requestObject.IsSetLossFnConfig())
            {
                context.Writer.WritePropertyName("lossFnConfig");
                // DocumentMarshaller emits the complete lossFnConfig value, so no start or end
                // tokens are written here.
                DocumentMarshaller.Instance.Write(context.Writer, requestObject.LossFnConfig);

            }

            if(requestObject.IsSetLossFnName())
            {
                context.Writer.WritePropertyName("lossFnName");
                // The loss function name is written as a plain JSON string.
                context.Writer.WriteStringValue(requestObject.LossFnName);
            }

        }

        /// <summary>
        /// Singleton Marshaller.
        /// </summary>  
        public readonly static ForwardConfigMarshaller Instance = new ForwardConfigMarshaller();
    }
}
