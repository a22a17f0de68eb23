using Amazon.Runtime;

namespace Amazon.ConnectScheduling.Model
{
    /// <summary>
    /// This is the response object from the GetTimeOff operation.
    /// </summary>
    public partial class GetTimeOffResponse : AmazonWebServiceResponse
    {
    }
}
