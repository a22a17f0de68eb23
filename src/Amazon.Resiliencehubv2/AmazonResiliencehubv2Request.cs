namespace Amazon.Resiliencehubv2
{
    /// <summary>
    /// Base class for Resiliencehubv2 operation requests.
    /// </summary>
    public partial class AmazonResiliencehubv2Request : Amazon.Runtime.AmazonWebServiceRequest
    {
    }
}
