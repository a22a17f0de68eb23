/*
 * Writes an UpdatedDescriptors value as JSON properties into the writer that the caller has
 * already opened as an object. Each descriptor that is set becomes a named nested object, and a
 * separate singleton marshaller fills in that object's contents.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;
using Amazon.AgentRegistryControl.Model;

namespace Amazon.AgentRegistryControl.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// UpdatedDescriptors Marshaller
    /// </summary>
    public class UpdatedDescriptorsMarshaller : IRequestMarshaller<UpdatedDescriptors, JsonMarshallerContext>
    {
        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>
        /// <param name="requestObject"></param>
        /// <param name="context"></param>
        public void Marshall(UpdatedDescriptors requestObject, JsonMarshallerContext context)
        {
            // A null input writes nothing, so the enclosing object stays as the caller left it.
            if(requestObject == null)
                return;
            // An unset McpServer emits no "mcpServer" key at all, rather than a null value.
            if(requestObject.IsSetMcpServer())
            {
                context.Writer.WritePropertyName("mcpServer");
                // The nested marshaller runs between this start and the matching end, so its
                // properties land inside the mcpServer object.
                context.Writer.WriteStartObject();

                UpdatedMcpServerDescriptorMarshaller.Instance.Marshall(requestObject.McpServer, context);

                context.Writer.WriteEndObject();
            }
            // This check is independent of the one above, so when both values are set, both keys
            // are written with mcpServer first.
            if(requestObject.IsSetSignatureAgentCard())
            {
                context.Writer.WritePropertyName("signatureAgentCard");
                context.Writer.WriteStartObject();

                UpdatedSignatureAgentCardDescriptorMarshaller.Instance.Marshall(requestObject.SignatureAgentCard, context);

                context.Writer.WriteEndObject();
            }
        }

        /// <summary>
        /// Singleton Marshaller.
        /// </summary>
        public readonly static UpdatedDescriptorsMarshaller Instance = new UpdatedDescriptorsMarshaller();
    }
}
