using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.NetworkSecurityManager.Model
{
    /// <summary>
    /// Response for the DeleteScope operation.
    /// </summary>
    public partial class DeleteScopeResponse : AmazonWebServiceResponse
    {
    }
}
