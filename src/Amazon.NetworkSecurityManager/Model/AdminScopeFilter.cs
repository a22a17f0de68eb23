using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.NetworkSecurityManager.Model
{
    /// <summary>
    /// The accounts and organizational units in an administrator's scope.
    /// </summary>
    public partial class AdminScopeFilter
    {
        /// <summary>
        /// Gets and sets the property ExcludeOnly.
        /// <para>
        /// The accounts and organizational units left out of scope.
        /// </para>
        /// </summary>
        public AdminScopeSelection ExcludeOnly { get; set; }

        // Check to see if ExcludeOnly property is set
        internal bool IsSetExcludeOnly()
        {
            return this.ExcludeOnly != null;
        }

        /// <summary>
        /// Gets and sets the property IncludeAll.
        /// <para>
        /// When present, every account is in scope.
        /// </para>
        /// </summary>
        public Unit IncludeAll { get; set; }

        // Check to see if IncludeAll property is set
        internal bool IsSetIncludeAll()
        {
            return this.IncludeAll != null;
        }

        /// <summary>
        /// Gets and sets the property IncludeOnly.
        /// <para>
        /// The only accounts and organizational units in scope.
        /// </para>
        /// </summary>
        public AdminScopeSelection IncludeOnly { get; set; }

        // Check to see if IncludeOnly property is set
        internal bool IsSetIncludeOnly()
        {
            return this.IncludeOnly != null;
        }
    }
}
