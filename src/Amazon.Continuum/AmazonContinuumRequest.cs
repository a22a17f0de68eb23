namespace Amazon.Continuum
{
    /// <summary>
    /// Base class for Continuum operation requests.
    /// </summary>
    public partial class AmazonContinuumRequest : Amazon.Runtime.AmazonWebServiceRequest
    {
    }
}
