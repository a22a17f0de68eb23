/*
 * Writes the optional-value wrapper for SignatureAgentCard additional data into an object the
 * caller has opened. When a value is present, it passes the inner fields to
 * UpdatedSignatureAgentCardAdditionalDataFieldsMarshaller.
 */
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;

namespace Amazon.AgentRegistryControl.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Updated SignatureAgentCard Additional Data Marshaller
    /// </summary>
    public class UpdatedSignatureAgentCardAdditionalDataMarshaller : IRequestMarshaller<UpdatedSignatureAgentCardAdditionalData, JsonMarshallerContext>
    {
        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>
        /// <param name="requestObject"></param>
        /// <param name="context"></param>
        public void Marshall(UpdatedSignatureAgentCardAdditionalData requestObject, JsonMarshallerContext context)
        {
            // Null input writes nothing, so the caller's object stays "{}".
            if(requestObject == null)
            {
                return;
            }
            // Example: a value holding only a category yields
            // {"optionalValue":{"category":{...}}}. Without a value, the wrapper stays empty.
            if(requestObject.IsSetOptionalValue())
            {
                context.Writer.WritePropertyName("optionalValue");
                context.Writer.WriteStartObject();

                UpdatedSignatureAgentCardAdditionalDataFieldsMarshaller.Instance.Marshall(requestObject.OptionalValue, context);

                context.Writer.WriteEndObject();
            }

        }

        /// <summary>
        /// Singleton Marshaller.
        /// </summary>
        public readonly static UpdatedSignatureAgentCardAdditionalDataMarshaller Instance = new UpdatedSignatureAgentCardAdditionalDataMarshaller();

    }
}
