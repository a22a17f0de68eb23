using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.NetworkFirewall.Model
{
    /// <summary>
    /// An entry of a firewall policy that names or holds a rule group.
    /// </summary>
    public partial class FirewallRuleGroupEntry
    {
        /// <summary>
        /// Gets and sets the property InlineRuleGroup.
        /// <para>
        /// The rule group given inline.
        /// </para>
        /// </summary>
        public FirewallRuleGroup InlineRuleGroup { get; set; }

        // Check to see if InlineRuleGroup property is set
        internal bool IsSetInlineRuleGroup()
        {
            return this.InlineRuleGroup != null;
        }

        /// <summary>
        /// Gets and sets the property Priority.
        /// <para>
        /// The priority of the entry.
        /// </para>
        /// </summary>
        public int? Priority { get; set; }

        // Check to see if Priority property is set
        internal bool IsSetPriority()
        {
            return this.Priority.HasValue;
        }

        /// <summary>
        /// Gets and sets the property ResourceArn.
        /// <para>
        /// The ARN of the rule group the entry refers to.
        /// </para>
        /// </summary>
        public string ResourceArn { get; set; }

        // Check to see if ResourceArn property is set
        internal bool IsSetResourceArn()
        {
            return this.ResourceArn != null;
        }
    }
}
