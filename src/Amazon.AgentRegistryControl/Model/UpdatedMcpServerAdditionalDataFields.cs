using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.AgentRegistryControl.Model
{
    /// <summary>
    /// The fields of an update to an MCP server descriptor's additional data.
    /// </summary>
    public partial class UpdatedMcpServerAdditionalDataFields
    {
        /// <summary>
        /// Gets and sets the property Tools.
        /// <para>
        /// The update to the tools descriptor.
        /// </para>
        /// </summary>
        public UpdatedMcpToolsDescriptor Tools { get; set; }

        // Check to see if Tools property is set
        internal bool IsSetTools()
        {
            return this.Tools != null;
        }
    }
}
