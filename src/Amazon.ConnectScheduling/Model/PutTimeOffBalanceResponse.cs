using Amazon.Runtime;

namespace Amazon.ConnectScheduling.Model
{
    /// <summary>
    /// This is the response object from the PutTimeOffBalance operation.
    /// </summary>
    public partial class PutTimeOffBalanceResponse : AmazonWebServiceResponse
    {
    }
}
