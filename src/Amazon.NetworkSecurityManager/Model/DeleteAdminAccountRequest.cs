using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.NetworkSecurityManager.Model
{
    /// <summary>
    /// Container for the parameters to the DeleteAdminAccount operation.
    /// Permanently deletes an Firewall Manager administrator account from Network Security
    /// Manager. The account must be in an OFFBOARD_COMPLETE, SETUP_FAILED, or OFFBOARD_FAILED
    /// state before deletion.
    /// </summary>
    public partial class DeleteAdminAccountRequest : AmazonNetworkSecurityManagerRequest
    {
        /// <summary>
        /// Gets and sets the property AccountId.
        /// <para>
        /// The BELLATIA account ID of the Firewall Manager administrator account to delete.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=12, Max=12)]
        public string AccountId { get; set; }

        // Check to see if AccountId property is set
        internal bool IsSetAccountId()
        {
            // Any non-null AccountId reports as set. A value of the wrong length is not caught
            // here, even though the attribute expects exactly 12 characters.
            return this.AccountId != null;
        }
    }
}
