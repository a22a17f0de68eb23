using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.Continuum.Model
{
    /// <summary>
    /// This is the response object from the StartIntegrationAuthorization operation.
    /// </summary>
    public partial class StartIntegrationAuthorizationResponse : AmazonWebServiceResponse
    {
        /// <summary>
        /// Gets and sets the property CodeChallenge.
        /// <para>
        /// The OAuth code challenge.
        /// </para>
        /// </summary>
        public string CodeChallenge { get; set; }

        // Check to see if CodeChallenge property is set
        internal bool IsSetCodeChallenge()
        {
            return this.CodeChallenge != null;
        }

        /// <summary>
        /// Gets and sets the property CodeChallengeMethod.
        /// <para>
        /// The method of the code challenge.
        /// </para>
        /// </summary>
        public OAuthCodeChallengeMethod CodeChallengeMethod { get; set; }

        // Check to see if CodeChallengeMethod property is set
        internal bool IsSetCodeChallengeMethod()
        {
            return this.CodeChallengeMethod != null;
        }

        /// <summary>
        /// Gets and sets the property ExpiresAt.
        /// <para>
        /// When the authorization expires.
        /// </para>
        /// </summary>
        public DateTime? ExpiresAt { get; set; }

        // Check to see if ExpiresAt property is set
        internal bool IsSetExpiresAt()
        {
            return this.ExpiresAt.HasValue;
        }

        /// <summary>
        /// Gets and sets the property State.
        /// <para>
        /// The OAuth state value.
        /// </para>
        /// </summary>
        public string State { get; set; }

        // Check to see if State property is set
        internal bool IsSetState()
        {
            return this.State != null;
        }
    }
}
