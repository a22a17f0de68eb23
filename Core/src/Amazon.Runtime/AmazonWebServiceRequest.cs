namespace Amazon.Runtime
{
    /// <summary>
    /// Base class of every request object.
    /// </summary>
    public abstract partial class AmazonWebServiceRequest
    {
    }
}
