using Amazon.Runtime;

namespace Amazon.ConnectScheduling.Model
{
    /// <summary>
    /// This is the response object from the CreateTimeOff operation.
    /// </summary>
    public partial class CreateTimeOffResponse : AmazonWebServiceResponse
    {
    }
}
