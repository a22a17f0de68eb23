using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.NetworkSecurityManager.Model
{
    /// <summary>
    /// Container for the parameters to the GetPolicy operation.
    /// Returns a policy that includes the policy ARN name, status, description, and configuration
    /// based on the policyIdentifier.
    /// </summary>
    public partial class GetPolicyRequest : AmazonNetworkSecurityManagerRequest
    {
        /// <summary>
        /// Gets and sets the property PolicyIdentifier.
        /// <para>
        /// A unique identifier for this request.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=1010)]
        public string? PolicyIdentifier { get; set; }

        // Check to see if PolicyIdentifier property is set
        internal bool IsSetPolicyIdentifier()
        {
            // Only null is unset. The 1 to 1010 character bounds are not applied here, so an empty
            // identifier still reports as set.
            return this.PolicyIdentifier != null;
        }
    }
}
