namespace Amazon.EventBridgeV2.Model
{
    /// <summary>
    /// Details of a webhook event source.
    /// </summary>
    public class WebhookDetails
    {
    }
}
