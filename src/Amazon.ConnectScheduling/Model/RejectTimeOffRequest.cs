using Amazon.Runtime;

namespace Amazon.ConnectScheduling.Model
{
    /// <summary>
    /// Container for the parameters to the RejectTimeOff operation.
    /// </summary>
    public partial class RejectTimeOffRequest : AmazonConnectSchedulingRequest
    {
    }
}
