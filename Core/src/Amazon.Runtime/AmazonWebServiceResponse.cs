namespace Amazon.Runtime
{
    /// <summary>
    /// Base class of every response object.
    /// </summary>
    public partial class AmazonWebServiceResponse
    {
    }
}
