using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.NetworkSecurityManager.Model
{
    /// <summary>
    /// This is the response object from the GetAdminAccount operation.
    /// </summary>
    public partial class GetAdminAccountResponse : AmazonWebServiceResponse
    {
        /// <summary>
        /// Gets and sets the property AdminAccountDetails.
        /// <para>
        /// The details of the admin account.
        /// </para>
        /// </summary>
        public AdminAccountDetails AdminAccountDetails { get; set; }

        // Check to see if AdminAccountDetails property is set
        internal bool IsSetAdminAccountDetails()
        {
            // The details object counts as set once it is non-null. This check does not look at
            // whether any of the object's own fields are filled.
            return this.AdminAccountDetails != null;
        }
    }
}
