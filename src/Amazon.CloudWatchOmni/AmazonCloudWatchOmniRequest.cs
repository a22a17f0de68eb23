namespace Amazon.CloudWatchOmni
{
    /// <summary>
    /// Base class for CloudWatchOmni operation requests.
    /// </summary>
    public partial class AmazonCloudWatchOmniRequest : Amazon.Runtime.AmazonWebServiceRequest
    {
    }
}
