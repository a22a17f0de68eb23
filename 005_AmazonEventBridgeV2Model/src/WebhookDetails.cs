namespace Amazon.EventBridgeV2.Model
{
    /// <summary>
    /// Details of a webhook event source. Its members are unknown: no file names any.
    /// </summary>
    public class WebhookDetails
    {
    }
}
