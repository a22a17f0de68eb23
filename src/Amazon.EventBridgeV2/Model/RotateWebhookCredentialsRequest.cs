using Amazon.Runtime.Internal;

namespace Amazon.EventBridgeV2.Model
{
    /// <summary>
    /// Container for the parameters to the RotateWebhookCredentials operation.
    /// Rotates the authorization key for an existing EventBridge partner destination.
    /// </summary>
    public partial class RotateWebhookCredentialsRequest : AmazonEventBridgeV2Request
    {
        /// <summary>
        /// Gets and sets the property ClientToken. 
        /// <para>
        /// Amazon Web Services may silently drop requests that aren't unique enough.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Min=1, Max=64)]
        public string ClientToken { get; set; }

        // Check to see if ClientToken property is set
        internal bool IsSetClientToken()
        {
            // Optional token of 1 to 64 characters. Null reads as unset, and an empty string reads
            // as set.
            return this.ClientToken != null;
        }

        /// <summary>
        /// Gets and sets the property Credential. 
        /// <para>
        /// Credential used when invoking API Destination endpoint of a webhook.
        /// </para>
        /// </summary>
        public WebhookCredential Credential { get; set; }

        // Check to see if Credential property is set
        internal bool IsSetCredential()
        {
            // Credential is optional. Only EventSourceArn is required to rotate.
            return this.Credential != null;
        }

        /// <summary>
        /// Gets and sets the property EventSourceArn. 
        /// <para>
        /// The ARN for the Webhook event source.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=1011)]
        public string EventSourceArn { get; set; }

        // Check to see if EventSourceArn property is set
        internal bool IsSetEventSourceArn()
        {
            // Required. The source is identified by ARN, bounded at 1011 characters like the other
            // ARN fields.
            return this.EventSourceArn != null;
        }

    }
}
