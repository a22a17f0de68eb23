namespace Amazon.Payments
{
    /// <summary>
    /// Base class for Payments operation requests.
    /// </summary>
    public partial class AmazonPaymentsRequest : Amazon.Runtime.AmazonWebServiceRequest
    {
    }
}
