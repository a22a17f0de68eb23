/*
 * Writes the additional-data fields of a SignatureAgentCard descriptor update into an object the
 * caller has opened. The only property it writes is "category", filled by
 * UpdatedBotCategoryMarshaller.
 */
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;

namespace Amazon.AgentRegistryControl.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Updated SignatureAgentCard Additional Data Fields Marshaller
    /// </summary>
    public class UpdatedSignatureAgentCardAdditionalDataFieldsMarshaller : IRequestMarshaller<UpdatedSignatureAgentCardAdditionalDataFields, JsonMarshallerContext>
    {
        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>
        /// <param name="requestObject"></param>
        /// <param name="context"></param>
        public void Marshall(UpdatedSignatureAgentCardAdditionalDataFields requestObject, JsonMarshallerContext context)
        {
            // A null object writes nothing, which leaves the caller's braces as "{}".
            if(requestObject == null)
            {
                return;
            }
            // The category object is opened here and UpdatedBotCategoryMarshaller writes only its
            // properties, giving {"category":{...}}.
            if(requestObject.IsSetCategory())
            {
                context.Writer.WritePropertyName("category");
                context.Writer.WriteStartObject();

                UpdatedBotCategoryMarshaller.Instance.Marshall(requestObject.Category, context);

                context.Writer.WriteEndObject();
            }

        }

        /// <summary>
        /// Singleton Marshaller.
        /// </summary>
        public readonly static UpdatedSignatureAgentCardAdditionalDataFieldsMarshaller Instance = new UpdatedSignatureAgentCardAdditionalDataFieldsMarshaller();

    }
}
