/*
 * Writes the fields of a SignatureAgentCard descriptor update into an object the caller has
 * opened. It emits up to four properties in a fixed order: additionalData, data, dataSchemaVersion
 * and source. It has the same shape as the MCP server descriptor fields, differing only in the
 * additional-data marshaller. Each property gets its own braces here, and nested marshallers add
 * properties only.
 */
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;

namespace Amazon.AgentRegistryControl.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Updated SignatureAgentCardDescriptor Fields Marshaller
    /// </summary>
    public class UpdatedSignatureAgentCardDescriptorFieldsMarshaller : IRequestMarshaller<UpdatedSignatureAgentCardDescriptorFields, JsonMarshallerContext>
    {
        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>
        /// <param name="requestObject"></param>
        /// <param name="context"></param>
        public void Marshall(UpdatedSignatureAgentCardDescriptorFields requestObject, JsonMarshallerContext context)
        {
            // Null input writes nothing, and the caller's braces remain as "{}".
            if(requestObject == null)
            {
                return;
            }
            // When set, additional data nests as
            // {"additionalData":{"optionalValue":{"category":{...}}}}.
            if(requestObject.IsSetAdditionalData())
            {
                context.Writer.WritePropertyName("additionalData");
                context.Writer.WriteStartObject();

                UpdatedSignatureAgentCardAdditionalDataMarshaller.Instance.Marshall(requestObject.AdditionalData, context);

                context.Writer.WriteEndObject();
            }
            // Data, schema version and source use the same shared marshallers as the MCP
            // descriptor fields.
            if(requestObject.IsSetData())
            {
                context.Writer.WritePropertyName("data");
                context.Writer.WriteStartObject();

                UpdatedDescriptorDataMarshaller.Instance.Marshall(requestObject.Data, context);

                context.Writer.WriteEndObject();
            }
            if(requestObject.IsSetDataSchemaVersion())
            {
                context.Writer.WritePropertyName("dataSchemaVersion");
                context.Writer.WriteStartObject();

                UpdatedDataSchemaVersionMarshaller.Instance.Marshall(requestObject.DataSchemaVersion, context);

                context.Writer.WriteEndObject();
            }
            if(requestObject.IsSetSource())
            {
                context.Writer.WritePropertyName("source");
                context.Writer.WriteStartObject();

                UpdatedDescriptorSourceMarshaller.Instance.Marshall(requestObject.Source, context);

                context.Writer.WriteEndObject();
            }

        }

        /// <summary>
        /// Singleton Marshaller.
        /// </summary>
        public readonly static UpdatedSignatureAgentCardDescriptorFieldsMarshaller Instance = new UpdatedSignatureAgentCardDescriptorFieldsMarshaller();

    }
}
