using System.Text.Json.Serialization;
using System.Xml.Serialization;

using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.CloudWatchOmni;

namespace Amazon.CloudWatchOmni.Model
{
    /// <summary>
    /// Container for the parameters to the GetDomain operation.
    /// Returns details of a domain, including the its id, arn, name, description, account
    /// id, data sources, visibility and creation and updated timestamps.
    /// </summary>
    public class GetDomainRequest : AmazonCloudWatchOmniRequest
    {
        /// <summary>
        /// Gets and sets the property DomainId. 
        /// <para>
        /// The unique identifier of the domain to retrieve.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public string DomainId { get; set; }

        // Check to see if DomainId property is set
        internal bool IsSetDomainId()
        {
            // Only null reads as unset, so any assigned string counts as set. No length bounds are
            // declared for DomainId, unlike the alert, dashboard and profile identifiers.
            return this.DomainId != null;
        }
    }
}
