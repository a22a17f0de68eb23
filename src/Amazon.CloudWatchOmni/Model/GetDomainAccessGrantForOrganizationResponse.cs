using System.Xml.Serialization;

using Amazon.CloudWatchOmni;
using Amazon.CloudWatchOmni.Model;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.CloudWatchOmni.Model
{
    /// <summary>
    /// Response for GetDomainAccessGrantForOrganization operation
    /// </summary>
    public class GetDomainAccessGrantForOrganizationResponse : AmazonWebServiceResponse
    {

        /// <summary>
        /// Gets and sets the property AccessGrant. 
        /// <para>
        /// The access grant details.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public OrganizationAccessGrant AccessGrant { get; set; }

        // Check to see if AccessGrant property is set
        internal bool IsSetAccessGrant()
        {
            // Only null reads as unset. The type here is OrganizationAccessGrant, not the
            // AccessGrant type that GetAccessGrantResponse carries under the same property name.
            return this.AccessGrant != null;
        }
    }
}
