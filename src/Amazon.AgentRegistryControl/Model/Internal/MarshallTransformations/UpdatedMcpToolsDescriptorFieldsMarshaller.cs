/*
 * Writes the fields of an MCP tools descriptor update into an object the caller has opened: data,
 * then dataSchemaVersion. Each is wrapped in its own braces and filled by the shared descriptor
 * marshallers. Unlike the server descriptor fields, it writes no additionalData or source.
 */
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;

namespace Amazon.AgentRegistryControl.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Updated McpToolsDescriptor Fields Marshaller
    /// </summary>
    public class UpdatedMcpToolsDescriptorFieldsMarshaller : IRequestMarshaller<UpdatedMcpToolsDescriptorFields, JsonMarshallerContext>
    {
        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>
        /// <param name="requestObject"></param>
        /// <param name="context"></param>
        public void Marshall(UpdatedMcpToolsDescriptorFields requestObject, JsonMarshallerContext context)
        {
            // Null input writes nothing, which leaves "{}".
            if(requestObject == null)
            {
                return;
            }
            // Example: with only the schema version set, the output is {"dataSchemaVersion":{...}}
            // and no data property appears.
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

        }

        /// <summary>
        /// Singleton Marshaller.
        /// </summary>
        public readonly static UpdatedMcpToolsDescriptorFieldsMarshaller Instance = new UpdatedMcpToolsDescriptorFieldsMarshaller();

    }
}
