/*
 * Writes the optional-value wrapper for MCP server additional data into an object the caller has
 * opened. When a value is present, it emits "optionalValue" and passes the inner fields to
 * UpdatedMcpServerAdditionalDataFieldsMarshaller.
 */
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;

namespace Amazon.AgentRegistryControl.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Updated McpServer Additional Data Marshaller
    /// </summary>
    public class UpdatedMcpServerAdditionalDataMarshaller : IRequestMarshaller<UpdatedMcpServerAdditionalData, JsonMarshallerContext>
    {
        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>
        /// <param name="requestObject"></param>
        /// <param name="context"></param>
        public void Marshall(UpdatedMcpServerAdditionalData requestObject, JsonMarshallerContext context)
        {
            // Null input writes nothing, so the caller's object stays "{}".
            if(requestObject == null)
            {
                return;
            }
            // Example: a value holding only tools gives {"optionalValue":{"tools":{...}}}. Without
            // a value, the wrapper stays empty.
            if(requestObject.IsSetOptionalValue())
            {
                context.Writer.WritePropertyName("optionalValue");
                context.Writer.WriteStartObject();

                UpdatedMcpServerAdditionalDataFieldsMarshaller.Instance.Marshall(requestObject.OptionalValue, context);

                context.Writer.WriteEndObject();
            }

        }

        /// <summary>
        /// Singleton Marshaller.
        /// </summary>
        public readonly static UpdatedMcpServerAdditionalDataMarshaller Instance = new UpdatedMcpServerAdditionalDataMarshaller();

    }
}
