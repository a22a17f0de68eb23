using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.EventBridgeV2.Model
{
    /// <summary>
    /// Container for the response from the RevokeResource operation.
    /// </summary>
    public partial class RevokeResourceResponse : AmazonWebServiceResponse
    {
        /// <summary>
        /// Gets and sets the property Arn. 
        /// <para>
        /// The Amazon Resource Name (ARN) of the resource that the revoked access request was
        /// for.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Min=1, Max=1011)]
        public string Arn { get; set; }

        // Check to see if Arn property is set
        internal bool IsSetArn()
        {
            // Optional in the response, unlike the request, so a successful call may still leave
            // Arn null.
            return this.Arn != null;
        }

    }
}
