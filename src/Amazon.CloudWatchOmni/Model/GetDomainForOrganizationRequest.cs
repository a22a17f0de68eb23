using System.Text.Json.Serialization;
using System.Xml.Serialization;

using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.CloudWatchOmni;

namespace Amazon.CloudWatchOmni.Model
{
    /// <summary>
    /// Container for the parameters to the GetDomainForOrganization operation.
    /// Returns details of an organization domain in the OU owner account, including the its
    /// id, arn, name, description, organization account id, enabled account ids, OU Id, creation
    /// timestamp, and last updated timestamp.
    /// </summary>
    public class GetDomainForOrganizationRequest : AmazonCloudWatchOmniRequest
    {
        /// <summary>
        /// Gets and sets the property DomainId. 
        /// <para>
        /// The unique identifier of the organization domain to retrieve.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public string DomainId { get; set; }

        // Check to see if DomainId property is set
        internal bool IsSetDomainId()
        {
            // Only null reads as unset. DomainId carries no declared length bounds. It names an
            // organization domain held in the OU owner account, unlike the DomainId of
            // GetDomainRequest.
            return this.DomainId != null;
        }
    }
}
