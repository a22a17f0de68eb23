/*
 * Writes the members of a ForwardBackwardConfig into a JSON object the caller has already opened.
 * datumList is written as an array of objects, lossFnConfig as a free-form document value, and
 * lossFnName as a string. Each list element is handed to DatumMarshaller, and closing the
 * enclosing object is left to the caller.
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
    /// ForwardBackwardConfig Marshaller
    /// </summary>       
    public class ForwardBackwardConfigMarshaller : IRequestMarshaller<ForwardBackwardConfig, JsonMarshallerContext> 
    {
        /// <summary>
        /// Marshall the request object to the JSON writer.
        /// </summary>  
        /// <param name="requestObject"></param>
        /// <param name="context"></param>
        public void Marshall(ForwardBackwardConfig requestObject, JsonMarshallerContext context)
        {
            // A null config writes nothing, so the caller's enclosing object stays valid but
            // empty.
            if(requestObject == null)
                return;

            // Only members reported as set are written; an unset list produces no datumList key at
            // all.
            if(requestObject.IsSetDatumList())
            {
                context.Writer.WritePropertyName("datumList");
                context.Writer.WriteStartArray();
                foreach(var requestObjectDatumListListValue in requestObject.DatumList)
                {
                    // Each datum gets its own braces here because DatumMarshaller is called to
                    // write properties into an already open object.
                    context.Writer.WriteStartObject();

                    DatumMarshaller.Instance.Marshall(requestObjectDatumListListValue, context);

                    context.Writer.WriteEndObject();
                }
                context.Writer.WriteEndArray();
            }

            if(requestObject.IsSetLossFnConfig())
            {
                context.Writer.WritePropertyName("lossFnConfig");
                // DocumentMarshaller writes the whole value after the property name, so no start
                // or end tokens are added around it here.
                DocumentMarshaller.Instance.Write(context.Writer, requestObject.LossFnConfig);

            }

            if(requestObject.IsSetLossFnName())
            {
                context.Writer.WritePropertyName("lossFnName");
                context.Writer.WriteStringValue(requestObject.LossFnName);
            }

        }

        /// <summary>
        /// Singleton Marshaller.
        /// </summary>  
        public readonly static ForwardBackwardConfigMarshaller Instance = new ForwardBackwardConfigMarshaller();
    }
}
