using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.NetworkSecurityManager.Model
{
    /// <summary>
    /// Response for the DeleteDeployment operation.
    /// </summary>
    public partial class DeleteDeploymentResponse : AmazonWebServiceResponse
    {
    }
}
