/*
 * Writes the optional-value wrapper for an MCP server descriptor update into an object the caller
 * has opened. When a value is present, it passes the inner fields to
 * UpdatedMcpServerDescriptorFieldsMarshaller.
 */
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;

namespace Amazon.AgentRegistryControl.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Updated McpServerDescriptor Marshaller
    /// </summary>
    public class UpdatedMcpServerDescriptorMarshaller : IRequestMarshaller<UpdatedMcpServerDescriptor, JsonMarshallerContext>
    {
        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>
        /// <param name="requestObject"></param>
        /// <param name="context"></param>
        public void Marshall(UpdatedMcpServerDescriptor requestObject, JsonMarshallerContext context)
        {
            // Null input writes nothing, so the caller's object stays "{}".
            if(requestObject == null)
            {
                return;
            }
            // Example: a value with only source set yields {"optionalValue":{"source":{...}}}. No
            // value leaves the wrapper empty.
            if(requestObject.IsSetOptionalValue())
            {
                context.Writer.WritePropertyName("optionalValue");
                context.Writer.WriteStartObject();

                UpdatedMcpServerDescriptorFieldsMarshaller.Instance.Marshall(requestObject.OptionalValue, context);

                context.Writer.WriteEndObject();
            }

        }

        /// <summary>
        /// Singleton Marshaller.
        /// </summary>
        public readonly static UpdatedMcpServerDescriptorMarshaller Instance = new UpdatedMcpServerDescriptorMarshaller();

    }
}
