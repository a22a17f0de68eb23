using System.Xml.Serialization;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;

namespace Amazon.CloudWatchOmni.Model
{
    /// <summary>
    /// Container for the UpdateDomainForOrganization operation response data.
    /// </summary>
    public partial class UpdateDomainForOrganizationResponse : AmazonWebServiceResponse
    {
        /// <summary>
        /// Gets and sets the property OrganizationDomain. 
        /// <para>
        /// <para>Updated organization domain information including tag exchange ARN if indirect identity
        /// provider is being used.
        /// </para>
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public OrganizationDomain OrganizationDomain { get; set; }

        // Check to see if OrganizationDomain property is set
        internal bool IsSetOrganizationDomain()
        {
            // OrganizationDomain is required in the response. Per its description, it includes the
            // tag exchange ARN only when an indirect identity provider is used.
            return this.OrganizationDomain != null;
        }
    }
}
