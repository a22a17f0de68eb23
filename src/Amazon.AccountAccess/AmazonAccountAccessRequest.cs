namespace Amazon.AccountAccess
{
    /// <summary>
    /// Base class for AccountAccess operation requests.
    /// </summary>
    public partial class AmazonAccountAccessRequest : Amazon.Runtime.AmazonWebServiceRequest
    {
    }
}
