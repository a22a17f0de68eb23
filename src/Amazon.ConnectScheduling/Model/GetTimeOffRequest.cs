using Amazon.Runtime;

namespace Amazon.ConnectScheduling.Model
{
    /// <summary>
    /// Container for the parameters to the GetTimeOff operation.
    /// </summary>
    public partial class GetTimeOffRequest : AmazonConnectSchedulingRequest
    {
    }
}
