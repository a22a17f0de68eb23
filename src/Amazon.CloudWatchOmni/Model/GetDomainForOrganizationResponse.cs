using System.Xml.Serialization;

using Amazon.CloudWatchOmni;
using Amazon.CloudWatchOmni.Model;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.CloudWatchOmni.Model
{
    /// <summary>
    /// Response for GetDomainForOrganization operation
    /// </summary>
    public class GetDomainForOrganizationResponse : AmazonWebServiceResponse
    {

        /// <summary>
        /// Gets and sets the property OrganizationDomain. 
        /// <para>
        /// The organization domain details.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public OrganizationDomain OrganizationDomain { get; set; }

        // Check to see if OrganizationDomain property is set
        internal bool IsSetOrganizationDomain()
        {
            // Only null reads as unset. The result arrives as OrganizationDomain, a different type
            // and property name from the Domain returned by GetDomainResponse.
            return this.OrganizationDomain != null;
        }
    }
}
