namespace Amazon.PartnerCentralMarketing
{
    /// <summary>
    /// Base class for PartnerCentralMarketing operation requests.
    /// </summary>
    public partial class AmazonPartnerCentralMarketingRequest : Amazon.Runtime.AmazonWebServiceRequest
    {
    }
}
