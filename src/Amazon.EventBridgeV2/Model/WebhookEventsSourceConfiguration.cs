namespace Amazon.EventBridgeV2.Model
{
    /// <summary>
    /// The configuration of a webhook events source.
    /// </summary>
    public class WebhookEventsSourceConfiguration
    {
    }
}
