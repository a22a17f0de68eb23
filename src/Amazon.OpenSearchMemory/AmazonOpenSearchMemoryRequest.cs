namespace Amazon.OpenSearchMemory
{
    /// <summary>
    /// Base class for OpenSearchMemory operation requests.
    /// </summary>
    public partial class AmazonOpenSearchMemoryRequest : Amazon.Runtime.AmazonWebServiceRequest
    {
    }
}
