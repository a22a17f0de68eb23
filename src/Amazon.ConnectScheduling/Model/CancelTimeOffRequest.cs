using Amazon.Runtime;

namespace Amazon.ConnectScheduling.Model
{
    /// <summary>
    /// Container for the parameters to the CancelTimeOff operation.
    /// </summary>
    public partial class CancelTimeOffRequest : AmazonConnectSchedulingRequest
    {
    }
}
