using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.EventBridgeV2.Model
{
    /// <summary>
    /// Container for the response from the PutResourcePolicy operation.
    /// </summary>
    public partial class PutResourcePolicyResponse : AmazonWebServiceResponse
    {
        /// <summary>
        /// Gets and sets the property PolicyName. 
        /// <para>
        /// The name of the resource policy.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=128)]
        public string PolicyName { get; set; }

        // Check to see if PolicyName property is set
        internal bool IsSetPolicyName()
        {
            // The model marks this as required, but the check only tests for null. A response
            // without it reads as unset here rather than failing.
            return this.PolicyName != null;
        }

        /// <summary>
        /// Gets and sets the property ResourceArn. 
        /// <para>
        /// The ARN of the resource to which the policy is attached.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=1011)]
        public string ResourceArn { get; set; }

        // Check to see if ResourceArn property is set
        internal bool IsSetResourceArn()
        {
            return this.ResourceArn != null;
        }

        /// <summary>
        /// Gets and sets the property RevisionId. 
        /// <para>
        /// The new revision ID of the updated policy.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Min=1, Max=256)]
        public string RevisionId { get; set; }

        // Check to see if RevisionId property is set
        internal bool IsSetRevisionId()
        {
            // Optional. When present, it is the revision to pass as ExpectedRevisionId on the next
            // update of the same policy.
            return this.RevisionId != null;
        }

    }
}
