using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.NetworkSecurityManager.Model
{
    /// <summary>
    /// Container for the parameters to the DeleteDeployment operation.
    /// Removes a deployment state from Network Security Manager.
    /// </summary>
    public partial class DeleteDeploymentRequest : AmazonNetworkSecurityManagerRequest
    {
        /// <summary>
        /// Gets and sets the property DeploymentIdentifier.
        /// <para>
        /// A unique identifier for the deployment.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=1010)]
        public string DeploymentIdentifier { get; set; }

        // Check to see if DeploymentIdentifier property is set
        internal bool IsSetDeploymentIdentifier()
        {
            // Null is the only unset state. An empty identifier counts as set despite the minimum
            // of 1, and the 1010 maximum is not checked either.
            return this.DeploymentIdentifier != null;
        }
    }
}
