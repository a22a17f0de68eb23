namespace Amazon.SageMakerTrainingSessionRuntime
{
    /// <summary>
    /// Base class for SageMakerTrainingSessionRuntime operation requests.
    /// </summary>
    public partial class AmazonSageMakerTrainingSessionRuntimeRequest : Amazon.Runtime.AmazonWebServiceRequest
    {
    }
}
