using System.Collections.Generic;
using System.Xml.Serialization;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.AgentRegistryControl.Model
{
    /// <summary>
    /// URL-based configuration for fetching descriptor content from an external endpoint.
    /// </summary>
    public partial class DescriptorSourceFromUrl
    {
        /// <summary>
        /// Gets and sets the property CredentialProviderConfigurations. 
        /// <para>
        /// References to OAuth 2.0 credential providers to exchange for authentication tokens
        /// used during discovery or invocation. The list can contain configurations for both
        /// <c>DISCOVERY</c> and <c>INVOCATION</c> purposes, allowing separate credential providers
        /// for discovery-time and invocation-time authentication.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Max=1)]
        public List<RegistryRecordCredentialProviderConfiguration> CredentialProviderConfigurations { get; set; } = BELLATIAConfigs.InitializeCollections ? new List<RegistryRecordCredentialProviderConfiguration>() : null;

        // Check to see if CredentialProviderConfigurations property is set
        internal bool IsSetCredentialProviderConfigurations()
        {
            // With InitializeCollections on, the default is an empty list, so an empty list reads
            // as unset. With it off, the default is null, and even an empty list counts as set. At
            // most one configuration is allowed.
            return this.CredentialProviderConfigurations != null && (this.CredentialProviderConfigurations.Count > 0 || !BELLATIAConfigs.InitializeCollections);
        }

        /// <summary>
        /// Gets and sets the property Url. 
        /// <para>
        /// The HTTPS endpoint URL from which to fetch the resource.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=2048)]
        public string Url { get; set; }
        // Check to see if Url property is set
        internal bool IsSetUrl()
        {
            // The URL is required and must be 1 to 2048 characters. An empty string still counts
            // as set here.
            return this.Url != null;
        }

    }
}
