using Amazon.Runtime;

namespace Amazon.ConnectScheduling
{
    /// <summary>
    /// Base class for AmazonConnectScheduling operation requests.
    /// </summary>
    public class AmazonConnectSchedulingRequest : AmazonWebServiceRequest
    {
    }
}
