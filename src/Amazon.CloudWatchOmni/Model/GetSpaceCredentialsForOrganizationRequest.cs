using System.Text.Json.Serialization;
using System.Xml.Serialization;

using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.CloudWatchOmni;

namespace Amazon.CloudWatchOmni.Model
{
    /// <summary>
    /// Container for the parameters to the GetSpaceCredentialsForOrganization operation.
    /// Retrieves temporary BELLATIA credentials for cross-account operations related to space
    /// management. This returns credentials that can be used to perform administrative
    /// operations on spaces in member accounts of an Amazon organization.
    /// </summary>
    public class GetSpaceCredentialsForOrganizationRequest : AmazonCloudWatchOmniRequest
    {
        /// <summary>
        /// Gets and sets the property Context. 
        /// <para>
        /// The context for the credential request, including resource and authorization information.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public SpaceCredentialRequestContext Context { get; set; }

        // Check to see if Context property is set
        internal bool IsSetContext()
        {
            // Context is an object, so only a null reference reads as unset. An instance with
            // empty members still counts as set.
            return this.Context != null;
        }

        /// <summary>
        /// Gets and sets the property CredentialType. 
        /// <para>
        /// The type of credentials to retrieve
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public OrganizationCredentialType CredentialType { get; set; }

        // Check to see if CredentialType property is set
        internal bool IsSetCredentialType()
        {
            // This is tested against null like Context. Both members are required, and either one
            // left null leaves the request incomplete.
            return this.CredentialType != null;
        }
    }
}
