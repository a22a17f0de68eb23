using Amazon.Runtime;

namespace Amazon.ConnectScheduling.Model
{
    /// <summary>
    /// This is the response object from the CancelTimeOff operation.
    /// </summary>
    public partial class CancelTimeOffResponse : AmazonWebServiceResponse
    {
    }
}
