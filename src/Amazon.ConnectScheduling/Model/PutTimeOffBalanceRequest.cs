using Amazon.Runtime;

namespace Amazon.ConnectScheduling.Model
{
    /// <summary>
    /// Container for the parameters to the PutTimeOffBalance operation.
    /// </summary>
    public partial class PutTimeOffBalanceRequest : AmazonConnectSchedulingRequest
    {
    }
}
