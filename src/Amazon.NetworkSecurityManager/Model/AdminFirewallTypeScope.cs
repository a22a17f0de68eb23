using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.NetworkSecurityManager.Model
{
    /// <summary>
    /// The firewall types an administrator account manages.
    /// </summary>
    public partial class AdminFirewallTypeScope
    {
        /// <summary>
        /// Gets and sets the property AllFirewallTypesEnabled.
        /// <para>
        /// Whether the administrator manages all firewall types.
        /// </para>
        /// </summary>
        public bool? AllFirewallTypesEnabled { get; set; }

        // Check to see if AllFirewallTypesEnabled property is set
        internal bool IsSetAllFirewallTypesEnabled()
        {
            return this.AllFirewallTypesEnabled.HasValue;
        }

        /// <summary>
        /// Gets and sets the property FirewallTypes.
        /// <para>
        /// The firewall types the administrator manages.
        /// </para>
        /// </summary>
        public List<string> FirewallTypes { get; set; } = BELLATIAConfigs.InitializeCollections ? new List<string>() : null;

        // Check to see if FirewallTypes property is set
        internal bool IsSetFirewallTypes()
        {
            return this.FirewallTypes != null && (this.FirewallTypes.Count > 0 || !BELLATIAConfigs.InitializeCollections);
        }
    }
}
