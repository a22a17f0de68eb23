namespace Amazon.NetworkSecurityManager
{
    /// <summary>
    /// Base class for NetworkSecurityManager operation requests.
    /// </summary>
    public partial class AmazonNetworkSecurityManagerRequest : Amazon.Runtime.AmazonWebServiceRequest
    {
    }
}
