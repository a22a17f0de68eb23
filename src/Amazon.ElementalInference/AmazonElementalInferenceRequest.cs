namespace Amazon.ElementalInference
{
    /// <summary>
    /// Base class for ElementalInference operation requests.
    /// </summary>
    public partial class AmazonElementalInferenceRequest : Amazon.Runtime.AmazonWebServiceRequest
    {
    }
}
