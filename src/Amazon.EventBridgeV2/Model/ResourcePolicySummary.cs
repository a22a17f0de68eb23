using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;

namespace Amazon.EventBridgeV2.Model
{
    /// <summary>
    /// Summary information about a resource policy.
    /// </summary>
    public partial class ResourcePolicySummary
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
            return this.PolicyName != null;
        }

        /// <summary>
        /// Gets and sets the property RevisionId. 
        /// <para>
        /// The revision ID of the resource policy.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=256)]
        public string RevisionId { get; set; }

        // Check to see if RevisionId property is set
        internal bool IsSetRevisionId()
        {
            // The summary marks RevisionId as required, unlike the PutResourcePolicy response. A
            // null value still reads as unset.
            return this.RevisionId != null;
        }

    }
}
