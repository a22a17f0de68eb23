using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.NetworkSecurityManager.Model
{
    /// <summary>
    /// A scope associated with a resource.
    /// </summary>
    public partial class AssociatedScope
    {
        /// <summary>
        /// Gets and sets the property ScopeArn.
        /// <para>
        /// The ARN of the associated scope.
        /// </para>
        /// </summary>
        public string ScopeArn { get; set; }

        // Check to see if ScopeArn property is set
        internal bool IsSetScopeArn()
        {
            return this.ScopeArn != null;
        }
    }
}
