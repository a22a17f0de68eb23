using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.NetworkSecurityManager.Model
{
    /// <summary>
    /// A rule associated with a template.
    /// </summary>
    public partial class AssociatedRule
    {
        /// <summary>
        /// Gets and sets the property RuleArn.
        /// <para>
        /// The ARN of the associated rule.
        /// </para>
        /// </summary>
        public string RuleArn { get; set; }

        // Check to see if RuleArn property is set
        internal bool IsSetRuleArn()
        {
            return this.RuleArn != null;
        }
    }
}
