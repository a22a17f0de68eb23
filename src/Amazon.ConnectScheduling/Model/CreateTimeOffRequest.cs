using Amazon.Runtime;

namespace Amazon.ConnectScheduling.Model
{
    /// <summary>
    /// Container for the parameters to the CreateTimeOff operation.
    /// </summary>
    public partial class CreateTimeOffRequest : AmazonConnectSchedulingRequest
    {
    }
}
