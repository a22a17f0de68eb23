using System;
using System.Collections.Generic;
using Amazon.Runtime;

namespace Amazon.EventBridgeV2.Model
{
    /// <summary>
    /// The result of the GetResourcePolicy operation.
    /// </summary>
    public class GetResourcePolicyResponse : AmazonWebServiceResponse
    {
        /// <summary>
        /// Gets and sets the property PolicyDocument.
        /// </summary>
        public string PolicyDocument { get; set; }

        /// <summary>
        /// Whether PolicyDocument is set.
        /// </summary>
        internal bool IsSetPolicyDocument() { return this.PolicyDocument != null; }

        /// <summary>
        /// Gets and sets the property PolicyName.
        /// </summary>
        public string PolicyName { get; set; }

        /// <summary>
        /// Whether PolicyName is set.
        /// </summary>
        internal bool IsSetPolicyName() { return this.PolicyName != null; }

        /// <summary>
        /// Gets and sets the property ResourceArn.
        /// </summary>
        public string ResourceArn { get; set; }

        /// <summary>
        /// Whether ResourceArn is set.
        /// </summary>
        internal bool IsSetResourceArn() { return this.ResourceArn != null; }

        /// <summary>
        /// Gets and sets the property RevisionId.
        /// </summary>
        public string RevisionId { get; set; }

        /// <summary>
        /// Whether RevisionId is set.
        /// </summary>
        internal bool IsSetRevisionId() { return this.RevisionId != null; }
    }
}
