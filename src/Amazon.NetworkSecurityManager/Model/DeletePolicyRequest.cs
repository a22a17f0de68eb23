using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.NetworkSecurityManager.Model
{
    /// <summary>
    /// Container for the parameters to the DeletePolicy operation.
    /// Removes a policy from Network Security Manager.
    /// </summary>
    public partial class DeletePolicyRequest : AmazonNetworkSecurityManagerRequest
    {
        /// <summary>
        /// Gets and sets the property PolicyIdentifier.
        /// <para>
        /// A unique identifier for the policy.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=1010)]
        public string PolicyIdentifier { get; set; }

        // Check to see if PolicyIdentifier property is set
        internal bool IsSetPolicyIdentifier()
        {
            // Only null makes this false. An empty PolicyIdentifier still reports as set, and the
            // 1 to 1010 length bounds are not checked here.
            return this.PolicyIdentifier != null;
        }
    }
}
