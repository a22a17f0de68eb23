using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.NetworkFirewall.Model
{
    /// <summary>
    /// A group of firewall rules.
    /// </summary>
    public partial class FirewallRuleGroup
    {
        /// <summary>
        /// Gets and sets the property ReferenceSets.
        /// <para>
        /// The reference sets of the group.
        /// </para>
        /// </summary>
        public ReferenceSets ReferenceSets { get; set; }

        // Check to see if ReferenceSets property is set
        internal bool IsSetReferenceSets()
        {
            return this.ReferenceSets != null;
        }

        /// <summary>
        /// Gets and sets the property RuleVariables.
        /// <para>
        /// The variables of the group's rules.
        /// </para>
        /// </summary>
        public RuleVariables RuleVariables { get; set; }

        // Check to see if RuleVariables property is set
        internal bool IsSetRuleVariables()
        {
            return this.RuleVariables != null;
        }

        /// <summary>
        /// Gets and sets the property RulesSource.
        /// <para>
        /// Where the group's rules come from.
        /// </para>
        /// </summary>
        public FirewallRulesSource RulesSource { get; set; }

        // Check to see if RulesSource property is set
        internal bool IsSetRulesSource()
        {
            return this.RulesSource != null;
        }
    }
}
