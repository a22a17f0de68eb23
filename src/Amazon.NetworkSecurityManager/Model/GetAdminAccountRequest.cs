using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.NetworkSecurityManager.Model
{
    /// <summary>
    /// Container for the parameters to the GetAdminAccount operation.
    /// Returns the admin account configuration for an account where your organization already
    /// has a delegated administrator.
    /// </summary>
    public partial class GetAdminAccountRequest : AmazonNetworkSecurityManagerRequest
    {
        /// <summary>
        /// Gets and sets the property AccountId.
        /// <para>
        /// The account ID of the admin account for an organization.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=12, Max=12)]
        public string? AccountId { get; set; }

        // Check to see if AccountId property is set
        internal bool IsSetAccountId()
        {
            // Any non-null value counts as set, whatever its length. This check does not test the
            // fixed 12-character length in the attribute.
            return this.AccountId != null;
        }
    }
}
