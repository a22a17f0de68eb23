using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.NetworkFirewall.Model
{
    /// <summary>
    /// Where the rules of a rule group come from.
    /// </summary>
    public partial class FirewallRulesSource
    {
        /// <summary>
        /// Gets and sets the property FirewallRules.
        /// <para>
        /// The rules.
        /// </para>
        /// </summary>
        public List<FirewallRule> FirewallRules { get; set; } = BELLATIAConfigs.InitializeCollections ? new List<FirewallRule>() : null;

        // Check to see if FirewallRules property is set
        internal bool IsSetFirewallRules()
        {
            return this.FirewallRules != null && (this.FirewallRules.Count > 0 || !BELLATIAConfigs.InitializeCollections);
        }

        /// <summary>
        /// Gets and sets the property RulesSourceList.
        /// <para>
        /// The rules given as a source list.
        /// </para>
        /// </summary>
        public RulesSourceList RulesSourceList { get; set; }

        // Check to see if RulesSourceList property is set
        internal bool IsSetRulesSourceList()
        {
            return this.RulesSourceList != null;
        }

        /// <summary>
        /// Gets and sets the property RulesString.
        /// <para>
        /// The rules given as a string.
        /// </para>
        /// </summary>
        public string RulesString { get; set; }

        // Check to see if RulesString property is set
        internal bool IsSetRulesString()
        {
            return this.RulesString != null;
        }
    }
}
