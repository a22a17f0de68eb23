using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.AgentRegistryControl.Model
{
    /// <summary>
    /// An update to an MCP tools descriptor.
    /// </summary>
    public partial class UpdatedMcpToolsDescriptor
    {
        /// <summary>
        /// Gets and sets the property OptionalValue.
        /// <para>
        /// The new value; left unset, nothing changes.
        /// </para>
        /// </summary>
        public UpdatedMcpToolsDescriptorFields OptionalValue { get; set; }

        // Check to see if OptionalValue property is set
        internal bool IsSetOptionalValue()
        {
            return this.OptionalValue != null;
        }
    }
}
