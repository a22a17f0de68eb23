using Amazon.Runtime.Internal;

namespace Amazon.EventBridgeV2.Model
{
    /// <summary>
    /// Container for the parameters to the RevokeResource operation.
    /// Revokes a PENDING access request for the specified resource. Used to cancel requests
    /// that have not yet been approved or denied. The requester will not be able to access
    /// the resource after making this call.
    /// </summary>
    public partial class RevokeResourceRequest : AmazonEventBridgeV2Request
    {
        /// <summary>
        /// Gets and sets the property Arn. 
        /// <para>
        /// The Amazon Resource Name (ARN) of the resource that you want to revoke access request
        /// for.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=1011)]
        public string Arn { get; set; }

        // Check to see if Arn property is set
        internal bool IsSetArn()
        {
            // The only field of the request, and it is required. A null Arn reads as unset, while
            // an empty string reads as set despite the minimum length of 1.
            return this.Arn != null;
        }

    }
}
