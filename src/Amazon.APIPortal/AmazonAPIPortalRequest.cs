namespace Amazon.APIPortal
{
    /// <summary>
    /// Base class for APIPortal operation requests.
    /// </summary>
    public partial class AmazonAPIPortalRequest : Amazon.Runtime.AmazonWebServiceRequest
    {
    }
}
