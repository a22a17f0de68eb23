using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.APIPortal.Model
{
    /// <summary>
    /// The Cognito configuration of a portal's authorization.
    /// </summary>
    public partial class CognitoConfig
    {
        /// <summary>
        /// Gets and sets the property AppClientId.
        /// <para>
        /// The app client ID.
        /// </para>
        /// </summary>
        public string AppClientId { get; set; }

        // Check to see if AppClientId property is set
        internal bool IsSetAppClientId()
        {
            return this.AppClientId != null;
        }

        /// <summary>
        /// Gets and sets the property IdentityPoolId.
        /// <para>
        /// The identity pool ID.
        /// </para>
        /// </summary>
        public string IdentityPoolId { get; set; }

        // Check to see if IdentityPoolId property is set
        internal bool IsSetIdentityPoolId()
        {
            return this.IdentityPoolId != null;
        }

        /// <summary>
        /// Gets and sets the property UserPoolArn.
        /// <para>
        /// The ARN of the user pool.
        /// </para>
        /// </summary>
        public string UserPoolArn { get; set; }

        // Check to see if UserPoolArn property is set
        internal bool IsSetUserPoolArn()
        {
            return this.UserPoolArn != null;
        }

        /// <summary>
        /// Gets and sets the property UserPoolDomain.
        /// <para>
        /// The domain of the user pool.
        /// </para>
        /// </summary>
        public string UserPoolDomain { get; set; }

        // Check to see if UserPoolDomain property is set
        internal bool IsSetUserPoolDomain()
        {
            return this.UserPoolDomain != null;
        }
    }
}
