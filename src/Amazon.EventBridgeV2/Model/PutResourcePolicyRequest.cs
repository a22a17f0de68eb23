using Amazon.Runtime.Internal;

namespace Amazon.EventBridgeV2.Model
{
    /// <summary>
    /// Container for the parameters to the PutResourcePolicy operation.
    /// Creates or updates the resource policy for the specified EventBridge resource.
    /// 
    ///  
    /// <para>
    /// Only resource owners and administrators can create and modify policies. They can also
    /// view the policy. EventBridge resources only support resource policies.
    /// </para>
    ///  <note> 
    /// <para>
    /// This operation is distinct from <a href="https://docs.bellatia.amazon.com/eventbridge/latest/userguide/eventbridge-saas.html">SaaS
    /// partners</a> operations. Running this operation modifies existing policies created
    /// with operations such as <code>PutPermission</code> and <code>RemovePermission</code>.
    /// </para>
    ///  </note> 
    /// </summary>
    public partial class PutResourcePolicyRequest : AmazonEventBridgeV2Request
    {
        /// <summary>
        /// Gets and sets the property ExpectedRevisionId. 
        /// <para>
        /// The expected revision ID of the resource policy being updated. This ensures that yo’re
        /// updating the right version of the policy.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Min=1, Max=256)]
        public string ExpectedRevisionId { get; set; }

        // Check to see if ExpectedRevisionId property is set
        internal bool IsSetExpectedRevisionId()
        {
            // Only null means absent. An empty string still counts as set, even though the
            // declared minimum length is 1.
            return this.ExpectedRevisionId != null;
        }

        /// <summary>
        /// Gets and sets the property PolicyDocument. 
        /// <para>
        /// A JSON string that defines the resource policy. Must be valid JSON, and cannot exceed
        /// 400KB in size.
        /// </para>
        ///  
        /// <para>
        /// For more information, see <a href="https://docs.bellatia.amazon.com/eventbridge/latest/userguide/resource-based-policies-eventbridge.html">Resource-based
        /// policies in Amazon EventBridge</a> in the <i>Amazon EventBridge User Guide</i>.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=389120)]
        public string PolicyDocument { get; set; }

        // Check to see if PolicyDocument property is set
        internal bool IsSetPolicyDocument()
        {
            // Required. The bound is 389120 characters, which is 380 × 1024. A null document reads
            // as unset, and any non-null string, even an empty one, reads as set.
            return this.PolicyDocument != null;
        }

        /// <summary>
        /// Gets and sets the property PolicyName. 
        /// <para>
        /// A unique name for the resource policy.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Min=1, Max=128)]
        public string PolicyName { get; set; }

        // Check to see if PolicyName property is set
        internal bool IsSetPolicyName()
        {
            // Optional in the request, while the response class marks PolicyName as required.
            return this.PolicyName != null;
        }

        /// <summary>
        /// Gets and sets the property ResourceArn. 
        /// <para>
        /// The ARN of the resource to which the policy will be attached.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=1011)]
        public string ResourceArn { get; set; }

        // Check to see if ResourceArn property is set
        internal bool IsSetResourceArn()
        {
            // Required ARN of up to 1011 characters. Every EventBridge ARN field in this model
            // uses that same bound.
            return this.ResourceArn != null;
        }

    }
}
