using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.AgentRegistryControl.Model
{
    /// <summary>
    /// An update to an MCP server descriptor.
    /// </summary>
    public partial class UpdatedMcpServerDescriptor
    {
        /// <summary>
        /// Gets and sets the property OptionalValue.
        /// <para>
        /// The new value; left unset, nothing changes.
        /// </para>
        /// </summary>
        public UpdatedMcpServerDescriptorFields OptionalValue { get; set; }

        // Check to see if OptionalValue property is set
        internal bool IsSetOptionalValue()
        {
            return this.OptionalValue != null;
        }
    }
}
