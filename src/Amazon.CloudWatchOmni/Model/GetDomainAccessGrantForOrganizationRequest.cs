using System.Text.Json.Serialization;
using System.Xml.Serialization;

using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.CloudWatchOmni;

namespace Amazon.CloudWatchOmni.Model
{
    /// <summary>
    /// Container for the parameters to the GetDomainAccessGrantForOrganization operation.
    /// Gets details about an existing organization-level access grant in the OU owner account.
    /// </summary>
    public class GetDomainAccessGrantForOrganizationRequest : AmazonCloudWatchOmniRequest
    {
        /// <summary>
        /// Gets and sets the property GrantId. 
        /// <para>
        /// The unique identifier of the organization access grant to retrieve.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public string GrantId { get; set; }

        // Check to see if GrantId property is set
        internal bool IsSetGrantId()
        {
            // Only null reads as unset. This GrantId names an organization-level grant, not the
            // account-level grant of GetAccessGrantRequest. No length bounds are declared.
            return this.GrantId != null;
        }
    }
}
