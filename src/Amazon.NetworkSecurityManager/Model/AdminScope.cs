using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.NetworkSecurityManager.Model
{
    /// <summary>
    /// The scope of an administrator account.
    /// </summary>
    public partial class AdminScope
    {
        /// <summary>
        /// Gets and sets the property FirewallTypeScope.
        /// <para>
        /// The firewall types in scope.
        /// </para>
        /// </summary>
        public AdminFirewallTypeScope FirewallTypeScope { get; set; }

        // Check to see if FirewallTypeScope property is set
        internal bool IsSetFirewallTypeScope()
        {
            return this.FirewallTypeScope != null;
        }

        /// <summary>
        /// Gets and sets the property ScopeFilter.
        /// <para>
        /// The accounts and organizational units in scope.
        /// </para>
        /// </summary>
        public AdminScopeFilter ScopeFilter { get; set; }

        // Check to see if ScopeFilter property is set
        internal bool IsSetScopeFilter()
        {
            return this.ScopeFilter != null;
        }
    }
}
