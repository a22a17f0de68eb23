using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.NetworkSecurityManager.Model
{
    /// <summary>
    /// A template or rule associated with a resource.
    /// </summary>
    public partial class AssociatedTemplateOrRule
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

        /// <summary>
        /// Gets and sets the property TemplateArn.
        /// <para>
        /// The ARN of the associated template.
        /// </para>
        /// </summary>
        public string TemplateArn { get; set; }

        // Check to see if TemplateArn property is set
        internal bool IsSetTemplateArn()
        {
            return this.TemplateArn != null;
        }
    }
}
