using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.AgentRegistryControl.Model
{
    /// <summary>
    /// An update to a registry record's descriptors.
    /// </summary>
    public partial class UpdatedDescriptors
    {
        /// <summary>
        /// Gets and sets the property McpServer.
        /// </summary>
        public UpdatedMcpServerDescriptor McpServer { get; set; }

        // Check to see if McpServer property is set
        internal bool IsSetMcpServer()
        {
            return this.McpServer != null;
        }

        /// <summary>
        /// Gets and sets the property SignatureAgentCard.
        /// </summary>
        public UpdatedSignatureAgentCardDescriptor SignatureAgentCard { get; set; }

        // Check to see if SignatureAgentCard property is set
        internal bool IsSetSignatureAgentCard()
        {
            return this.SignatureAgentCard != null;
        }
    }
}
