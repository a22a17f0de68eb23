using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.Continuum.Model
{
    /// <summary>
    /// Container for the parameters to the PutResourcePolicy operation.
    /// </summary>
    public partial class PutResourcePolicyRequest : AmazonContinuumRequest
    {
        /// <summary>
        /// Gets and sets the property Arn.
        /// <para>
        /// The ARN of the resource the policy is attached to.
        /// </para>
        /// </summary>
        public string Arn { get; set; }

        // Check to see if Arn property is set
        internal bool IsSetArn()
        {
            return this.Arn != null;
        }

        /// <summary>
        /// Gets and sets the property ExpectedRevisionId.
        /// <para>
        /// The revision the current policy is expected to have.
        /// </para>
        /// </summary>
        public string ExpectedRevisionId { get; set; }

        // Check to see if ExpectedRevisionId property is set
        internal bool IsSetExpectedRevisionId()
        {
            return this.ExpectedRevisionId != null;
        }

        /// <summary>
        /// Gets and sets the property Policy.
        /// <para>
        /// The policy, as JSON text.
        /// </para>
        /// </summary>
        public string Policy { get; set; }

        // Check to see if Policy property is set
        internal bool IsSetPolicy()
        {
            return this.Policy != null;
        }
    }
}
