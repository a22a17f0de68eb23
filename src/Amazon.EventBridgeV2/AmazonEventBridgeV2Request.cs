namespace Amazon.EventBridgeV2
{
    /// <summary>
    /// Base class for EventBridgeV2 operation requests.
    /// </summary>
    public partial class AmazonEventBridgeV2Request : Amazon.Runtime.AmazonWebServiceRequest
    {
    }
}
