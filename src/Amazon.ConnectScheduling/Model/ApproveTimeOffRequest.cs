using Amazon.Runtime;

namespace Amazon.ConnectScheduling.Model
{
    /// <summary>
    /// Container for the parameters to the ApproveTimeOff operation.
    /// </summary>
    public partial class ApproveTimeOffRequest : AmazonConnectSchedulingRequest
    {
    }
}
