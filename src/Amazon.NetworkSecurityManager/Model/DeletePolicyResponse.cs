using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.NetworkSecurityManager.Model
{
    /// <summary>
    /// Response for the DeletePolicy operation.
    /// </summary>
    public partial class DeletePolicyResponse : AmazonWebServiceResponse
    {
    }
}
