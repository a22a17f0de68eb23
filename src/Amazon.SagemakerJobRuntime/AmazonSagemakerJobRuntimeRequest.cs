namespace Amazon.SagemakerJobRuntime
{
    /// <summary>
    /// Base class for SagemakerJobRuntime operation requests.
    /// </summary>
    public partial class AmazonSagemakerJobRuntimeRequest : Amazon.Runtime.AmazonWebServiceRequest
    {
    }
}
