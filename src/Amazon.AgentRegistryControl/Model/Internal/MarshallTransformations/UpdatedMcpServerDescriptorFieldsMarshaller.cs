/*
 * Writes the fields of an MCP server descriptor update into an object the caller has opened. It
 * emits up to four properties in a fixed order: additionalData, data, dataSchemaVersion and
 * source. Each gets its own braces here and is filled by a dedicated Updated* marshaller, so those
 * marshallers add properties only. Unset properties are left out entirely.
 */
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;

namespace Amazon.AgentRegistryControl.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Updated McpServerDescriptor Fields Marshaller
    /// </summary>
    public class UpdatedMcpServerDescriptorFieldsMarshaller : IRequestMarshaller<UpdatedMcpServerDescriptorFields, JsonMarshallerContext>
    {
        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>
        /// <param name="requestObject"></param>
        /// <param name="context"></param>
        public void Marshall(UpdatedMcpServerDescriptorFields requestObject, JsonMarshallerContext context)
        {
            // Null input writes nothing, and the caller's braces remain as "{}".
            if(requestObject == null)
            {
                return;
            }
            // Additional data is itself an optional-value wrapper, so when set it nests as
            // {"additionalData":{"optionalValue":{"tools":{...}}}}.
            if(requestObject.IsSetAdditionalData())
            {
                context.Writer.WritePropertyName("additionalData");
                context.Writer.WriteStartObject();

                UpdatedMcpServerAdditionalDataMarshaller.Instance.Marshall(requestObject.AdditionalData, context);

                context.Writer.WriteEndObject();
            }
            // The data and dataSchemaVersion marshallers are shared with the MCP tools and
            // SignatureAgentCard descriptor fields, so a change to them affects all three.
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
            // Source is written last, after the schema version.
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
        public readonly static UpdatedMcpServerDescriptorFieldsMarshaller Instance = new UpdatedMcpServerDescriptorFieldsMarshaller();

    }
}
