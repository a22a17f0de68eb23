namespace Amazon.EventBridgeV2.Model
{
    /// <summary>
    /// A credential used when invoking the endpoint of a webhook.
    /// </summary>
    public class WebhookCredential
    {
    }
}
