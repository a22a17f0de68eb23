namespace Amazon.EventBridgeV2.Model
{
    /// <summary>
    /// The configuration of a webhook events source. Its members are unknown: no file names any.
    /// </summary>
    public class WebhookEventsSourceConfiguration
    {
    }
}
