using Amazon.Runtime;

namespace Amazon.ConnectScheduling.Model
{
    /// <summary>
    /// This is the response object from the ApproveTimeOff operation.
    /// </summary>
    public partial class ApproveTimeOffResponse : AmazonWebServiceResponse
    {
    }
}
