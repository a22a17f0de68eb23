using System;
using System.Collections.Generic;
using Amazon.Runtime;

namespace Amazon.EventBridgeV2.Model
{
    /// <summary>
    /// Container for the parameters to the GetResourcePolicy operation.
    /// </summary>
    public class GetResourcePolicyRequest : AmazonEventBridgeV2Request
    {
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
    }
}
