using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.NetworkSecurityManager.Model
{
    /// <summary>
    /// Response for the DeleteAdminAccount operation.
    /// </summary>
    public partial class DeleteAdminAccountResponse : AmazonWebServiceResponse
    {
    }
}
