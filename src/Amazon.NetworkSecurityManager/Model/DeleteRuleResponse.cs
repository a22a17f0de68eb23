using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.NetworkSecurityManager.Model
{
    /// <summary>
    /// Response for the DeleteRule operation.
    /// </summary>
    public partial class DeleteRuleResponse : AmazonWebServiceResponse
    {
    }
}
