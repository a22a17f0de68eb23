using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.Continuum.Model
{
    /// <summary>
    /// This is the response object from the PutResourcePolicy operation.
    /// </summary>
    public partial class PutResourcePolicyResponse : AmazonWebServiceResponse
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

        /// <summary>
        /// Gets and sets the property RevisionId.
        /// <para>
        /// The revision of the stored policy.
        /// </para>
        /// </summary>
        public string RevisionId { get; set; }

        // Check to see if RevisionId property is set
        internal bool IsSetRevisionId()
        {
            return this.RevisionId != null;
        }
    }
}
