using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.NetworkSecurityManager.Model
{
    /// <summary>
    /// Container for the parameters to the GetDeployment operation.
    /// Returns a deployment in the current organization by using a deployment identifier.
    /// </summary>
    public partial class GetDeploymentRequest : AmazonNetworkSecurityManagerRequest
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
            // Only null makes this false. An empty DeploymentIdentifier still reports as set, and
            // the 1 to 1010 length bounds are not checked here.
            return this.DeploymentIdentifier != null;
        }
    }
}
