namespace Amazon.EventBridgeV2.Model
{
    /// <summary>
    /// A credential used when invoking the endpoint of a webhook. Its members are unknown: no file names any.
    /// </summary>
    public class WebhookCredential
    {
    }
}
