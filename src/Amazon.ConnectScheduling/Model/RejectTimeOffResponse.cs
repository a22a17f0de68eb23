using Amazon.Runtime;

namespace Amazon.ConnectScheduling.Model
{
    /// <summary>
    /// This is the response object from the RejectTimeOff operation.
    /// </summary>
    public partial class RejectTimeOffResponse : AmazonWebServiceResponse
    {
    }
}
