using System.Collections.Generic;
using System.Xml.Serialization;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;

namespace Amazon.CloudWatchOmni.Model
{
    /// <summary>
    /// Container for the parameters to the UpdateDomainForOrganization operation.
    /// Updates the mutable attributes of a domain within an organization's IAM Identity Center.
    /// Only indirect identity providers (CustomOidc, CustomSamlV2, BellatiaCredentialProvider)
    /// can be updated through this operation.
    /// </summary>
    public partial class UpdateDomainForOrganizationRequest : AmazonCloudWatchOmniRequest
    {
        /// <summary>
        /// Gets and sets the property DomainId. 
        /// <para>
        /// <para>The unique identifier of the domain to update</para>
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public string DomainId { get; set; }

        // Check to see if DomainId property is set
        internal bool IsSetDomainId()
        {
            // DomainId is required with no declared length bounds. Only null counts as unset.
            return this.DomainId != null;
        }

        /// <summary>
        /// Gets and sets the property IdentityProviderConfiguration. 
        /// <para>
        /// <para>Updated configuration settings for the identity provider. Only applicable for indirect
        /// identity providers (CustomOidc, CustomSamlV2, BellatiaCredentialProvider).
        /// </para>
        /// </para>
        /// </summary>
        public IdentityProviderConfiguration IdentityProviderConfiguration { get; set; }

        // Check to see if IdentityProviderConfiguration property is set
        internal bool IsSetIdentityProviderConfiguration()
        {
            // Per its description, this applies only to indirect providers (CustomOidc,
            // CustomSamlV2, BellatiaCredentialProvider). Null leaves it unset.
            return this.IdentityProviderConfiguration != null;
        }

        /// <summary>
        /// Gets and sets the property IdentityProviders. 
        /// <para>
        /// <para>Updated list of supported identity providers for the domain. This uniquely identifies
        /// the specific membership type (trusted identity propagation, CustomOidc, CustomSamlV2,
        /// or BELLATIACredentialProvider) within the organization's IAM Identity Center. This can
        /// either be Direct(Idc) or Indirect type, but not both.
        /// </para>
        /// </para>
        /// </summary>
        [BELLATIAProperty(Min=1, Max=2)]
        public List<string> IdentityProviders { get; set; } = BELLATIAConfigs.InitializeCollections ? new List<string>() : null;

        // Check to see if IdentityProviders property is set
        internal bool IsSetIdentityProviders()
        {
            // The list must hold 1 or 2 entries, and per its description they are all direct or
            // all indirect, never a mix. With InitializeCollections on, the default empty list
            // counts as unset. With it off, an empty list counts as set even though it is below
            // Min=1.
            return this.IdentityProviders != null && (this.IdentityProviders.Count > 0 || !BELLATIAConfigs.InitializeCollections);
        }

        /// <summary>
        /// Gets and sets the property Name. 
        /// <para>
        /// <para>Updated name for the domain (3-63 characters)</para>
        /// </para>
        /// </summary>
        [BELLATIAProperty(Min=3, Max=63)]
        public string Name { get; set; }

        // Check to see if Name property is set
        internal bool IsSetName()
        {
            // Name must be 3 to 63 characters. Only null counts as unset, and the length is not
            // checked here.
            return this.Name != null;
        }
    }
}
