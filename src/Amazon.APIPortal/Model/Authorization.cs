using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.APIPortal.Model
{
    /// <summary>
    /// The authorization of a portal.
    /// </summary>
    public partial class Authorization
    {
        /// <summary>
        /// Gets and sets the property AuthorizationConfig.
        /// <para>
        /// How callers are authorized.
        /// </para>
        /// </summary>
        public AuthorizationConfig AuthorizationConfig { get; set; }

        // Check to see if AuthorizationConfig property is set
        internal bool IsSetAuthorizationConfig()
        {
            return this.AuthorizationConfig != null;
        }

        /// <summary>
        /// Gets and sets the property FineGrainedAccessControl.
        /// <para>
        /// The fine-grained access control setting.
        /// </para>
        /// </summary>
        public string FineGrainedAccessControl { get; set; }

        // Check to see if FineGrainedAccessControl property is set
        internal bool IsSetFineGrainedAccessControl()
        {
            return this.FineGrainedAccessControl != null;
        }
    }
}
