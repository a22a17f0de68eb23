/*
 * Writes the properties of an MCP server additional-data update into a JSON object that the caller
 * has already opened. The only property it writes is "tools", whose contents come from
 * UpdatedMcpToolsDescriptorMarshaller.
 */
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;

namespace Amazon.AgentRegistryControl.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Updated McpServer Additional Data Fields Marshaller
    /// </summary>
    public class UpdatedMcpServerAdditionalDataFieldsMarshaller : IRequestMarshaller<UpdatedMcpServerAdditionalDataFields, JsonMarshallerContext>
    {
        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>
        /// <param name="requestObject"></param>
        /// <param name="context"></param>
        public void Marshall(UpdatedMcpServerAdditionalDataFields requestObject, JsonMarshallerContext context)
        {
            // A null object writes nothing, which leaves the caller's braces as an empty object
            // "{}".
            if(requestObject == null)
            {
                return;
            }
            // The tools object is opened here and the nested marshaller fills it, giving
            // {"tools":{"optionalValue":{...}}} when a value is present.
            if(requestObject.IsSetTools())
            {
                context.Writer.WritePropertyName("tools");
                context.Writer.WriteStartObject();

                UpdatedMcpToolsDescriptorMarshaller.Instance.Marshall(requestObject.Tools, context);

                context.Writer.WriteEndObject();
            }

        }

        /// <summary>
        /// Singleton Marshaller.
        /// </summary>
        public readonly static UpdatedMcpServerAdditionalDataFieldsMarshaller Instance = new UpdatedMcpServerAdditionalDataFieldsMarshaller();

    }
}
