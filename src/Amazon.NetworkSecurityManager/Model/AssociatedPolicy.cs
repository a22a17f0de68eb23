using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.NetworkSecurityManager.Model
{
    /// <summary>
    /// A policy associated with a resource.
    /// </summary>
    public partial class AssociatedPolicy
    {
        /// <summary>
        /// Gets and sets the property PolicyArn.
        /// <para>
        /// The ARN of the associated policy.
        /// </para>
        /// </summary>
        public string PolicyArn { get; set; }

        // Check to see if PolicyArn property is set
        internal bool IsSetPolicyArn()
        {
            return this.PolicyArn != null;
        }
    }
}
