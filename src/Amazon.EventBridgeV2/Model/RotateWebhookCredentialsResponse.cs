using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.EventBridgeV2.Model
{
    /// <summary>
    /// Container for the response from the RotateWebhookCredentials operation.
    /// </summary>
    public partial class RotateWebhookCredentialsResponse : AmazonWebServiceResponse
    {
        /// <summary>
        /// Gets and sets the property SecretArn. 
        /// <para>
        /// The ARN for the secret in Secrets Manager.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=20, Max=2048)]
        public string SecretArn { get; set; }

        // Check to see if SecretArn property is set
        internal bool IsSetSecretArn()
        {
            // Required, with 20 to 2048 characters. This is a wider range than the 1011 used for
            // the EventBridge ARNs in this model.
            return this.SecretArn != null;
        }

    }
}
