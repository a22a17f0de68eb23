using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.APIPortal.Model
{
    /// <summary>
    /// The kind of authorization a portal uses.
    /// </summary>
    public partial class AuthorizationConfig
    {
        /// <summary>
        /// Gets and sets the property CognitoConfig.
        /// <para>
        /// Authorization through a Cognito user pool.
        /// </para>
        /// </summary>
        public CognitoConfig CognitoConfig { get; set; }

        // Check to see if CognitoConfig property is set
        internal bool IsSetCognitoConfig()
        {
            return this.CognitoConfig != null;
        }

        /// <summary>
        /// Gets and sets the property None.
        /// <para>
        /// No authorization.
        /// </para>
        /// </summary>
        public None None { get; set; }

        // Check to see if None property is set
        internal bool IsSetNone()
        {
            return this.None != null;
        }
    }
}
