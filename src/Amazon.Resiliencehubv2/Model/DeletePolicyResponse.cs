using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.Resiliencehubv2.Model
{
    /// <summary>
    /// This is the response object from the DeletePolicy operation.
    /// </summary>
    public partial class DeletePolicyResponse : AmazonWebServiceResponse
    {
        /// <summary>
        /// Gets and sets the property PolicyArn.
        /// <para>
        /// The ARN of the policy.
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
