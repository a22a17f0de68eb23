using System.Xml.Serialization;

using Amazon.CloudWatchOmni;
using Amazon.CloudWatchOmni.Model;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.CloudWatchOmni.Model
{
    /// <summary>
    /// Response for GetSpaceCredentialsForOrganization operation
    /// </summary>
    public class GetSpaceCredentialsForOrganizationResponse : AmazonWebServiceResponse
    {

        /// <summary>
        /// Gets and sets the property Credentials. 
        /// <para>
        /// BELLATIA credentials that can be used to perform cross-account operations in the organization.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Sensitive=true)]
        public BellatiaCredentials Credentials { get; set; }

        // Check to see if Credentials property is set
        internal bool IsSetCredentials()
        {
            // Credentials is marked Sensitive in the attribute. Treat its contents as secret and
            // keep them out of logs and output. Only null reads as unset.
            return this.Credentials != null;
        }
    }
}
