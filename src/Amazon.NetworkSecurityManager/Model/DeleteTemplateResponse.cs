using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.NetworkSecurityManager.Model
{
    /// <summary>
    /// Response for the DeleteTemplate operation.
    /// </summary>
    public partial class DeleteTemplateResponse : AmazonWebServiceResponse
    {
    }
}
