using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.CloudWatchOmni.Model
{
    /// <summary>
    /// Details about a CloudWatch Omni domain, including its organization ownership, endpoint
    /// URLs, and identity provider configuration.
    /// </summary>
    public partial class OrganizationDomain
    {
        /// <summary>
        /// Gets and sets the property CreatedAt. 
        /// <para>
        /// The timestamp indicating when the domain was created.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public DateTime? CreatedAt { get; set; }

        // Check to see if CreatedAt property is set
        internal bool IsSetCreatedAt()
        {
            // CreatedAt is nullable so a missing creation time differs from the default DateTime.
            // HasValue decides.
            return this.CreatedAt.HasValue;
        }

        // Check to see if CustomEndpointUrls property is set
        internal bool IsSetCustomEndpointUrls()
        {
            // The list is set when it is non-null and either non-empty or collection
            // initialization is off. For example, with initialization on, the default empty list
            // reads as unset, and adding one URL makes it set. With initialization off, the
            // default is null, so an assigned empty list reads as set.
            return this.CustomEndpointUrls != null && (this.CustomEndpointUrls.Count > 0 || !BELLATIAConfigs.InitializeCollections);
        }

        /// <summary>
        /// Gets and sets the property DomainAccessRoleArn. 
        /// <para>
        /// The IAM role that the domain assumes to interact with resources owned by other Amazon
        /// Web Services services or by the domain owner.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Min=20, Max=2048)]
        public string DomainAccessRoleArn { get; set; }

        // Check to see if DomainAccessRoleArn property is set
        internal bool IsSetDomainAccessRoleArn()
        {
            // This is optional, and null means no access role is present. The 20 to 2048 length
            // bounds are not checked.
            return this.DomainAccessRoleArn != null;
        }

        /// <summary>
        /// Gets and sets the property DomainArn. 
        /// <para>
        /// The Amazon Resource Name (ARN) that uniquely identifies the domain.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=2048)]
        public string DomainArn { get; set; }

        // Check to see if DomainArn property is set
        internal bool IsSetDomainArn()
        {
            return this.DomainArn != null;
        }

        /// <summary>
        /// Gets and sets the property DomainEndpointUrl. 
        /// <para>
        /// The primary endpoint URL for accessing the domain.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public string DomainEndpointUrl { get; set; }

        // Check to see if DomainEndpointUrl property is set
        internal bool IsSetDomainEndpointUrl()
        {
            return this.DomainEndpointUrl != null;
        }

        /// <summary>
        /// Gets and sets the property DomainId. 
        /// <para>
        /// The unique identifier of the domain, formatted as a v4 UUID (36 characters including
        /// hyphens, lowercase hexadecimal).
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public string DomainId { get; set; }

        // Check to see if DomainId property is set
        internal bool IsSetDomainId()
        {
            // This checks presence only. The UUID format described above is not validated.
            return this.DomainId != null;
        }

        /// <summary>
        /// Gets and sets the property IdentityCenterApplicationArn. 
        /// <para>
        /// The Amazon Resource Name (ARN) of the configured Identity Center application for the
        /// domain.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Min=1, Max=2048)]
        public string IdentityCenterApplicationArn { get; set; }

        // Check to see if IdentityCenterApplicationArn property is set
        internal bool IsSetIdentityCenterApplicationArn()
        {
            // This has its own presence check, separate from IdentityProviderConfiguration.
            return this.IdentityCenterApplicationArn != null;
        }

        /// <summary>
        /// Gets and sets the property IdentityProviderConfiguration. 
        /// <para>
        /// Contains details about the domain's identity provider configuration, including the
        /// Identity Center application ARN and any synchronization errors that have occurred.
        /// </para>
        /// </summary>
        public IdentityProviderConfiguration IdentityProviderConfiguration { get; set; }

        // Check to see if IdentityProviderConfiguration property is set
        internal bool IsSetIdentityProviderConfiguration()
        {
            // A non-null configuration counts as set regardless of what its own members hold.
            return this.IdentityProviderConfiguration != null;
        }

        // Check to see if IdentityProviders property is set
        internal bool IsSetIdentityProviders()
        {
            // Same rule as CustomEndpointUrls. The property is required with one to two entries,
            // but this check does not test those bounds. With initialization off, an empty list
            // still reports as set, and three entries would also report as set.
            return this.IdentityProviders != null && (this.IdentityProviders.Count > 0 || !BELLATIAConfigs.InitializeCollections);
        }

        /// <summary>
        /// Gets and sets the property Name. 
        /// <para>
        /// The name of the domain.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Min=3, Max=63)]
        public string Name { get; set; }

        // Check to see if Name property is set
        internal bool IsSetName()
        {
            // Unlike the required fields around it, Name is optional. Only null reads as unset.
            return this.Name != null;
        }

        /// <summary>
        /// Gets and sets the property OrganizationId. 
        /// <para>
        /// The unique identifier of the organization the domain belongs to.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public string OrganizationId { get; set; }

        // Check to see if OrganizationId property is set
        internal bool IsSetOrganizationId()
        {
            // OrganizationId is required, but a null value is still reported as unset rather than
            // rejected.
            return this.OrganizationId != null;
        }

        /// <summary>
        /// Gets and sets the property OwnerAccountId. 
        /// <para>
        /// The Amazon Web Services account ID of the domain owner.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=12, Max=12)]
        public string OwnerAccountId { get; set; }

        // Check to see if OwnerAccountId property is set
        internal bool IsSetOwnerAccountId()
        {
            // This checks presence only. The fixed 12-character length of the account ID is not
            // tested here.
            return this.OwnerAccountId != null;
        }

        /// <summary>
        /// Gets and sets the property Region. 
        /// <para>
        /// The operating Region for the domain.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public string Region { get; set; }

        // Check to see if Region property is set
        internal bool IsSetRegion()
        {
            return this.Region != null;
        }

        /// <summary>
        /// Gets and sets the property Status. 
        /// <para>
        /// The current status of the domain.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public DomainStatus Status { get; set; }

        // Check to see if Status property is set
        internal bool IsSetStatus()
        {
            // A null Status means the field was absent. No particular status value is implied.
            return this.Status != null;
        }

        /// <summary>
        /// Gets and sets the property UpdatedAt. 
        /// <para>
        /// The timestamp indicating when the domain was last updated.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public DateTime? UpdatedAt { get; set; }

        // Check to see if UpdatedAt property is set
        internal bool IsSetUpdatedAt()
        {
            // Same HasValue rule as CreatedAt.
            return this.UpdatedAt.HasValue;
        }

        /// <summary>
        /// Gets and sets the property CustomEndpointUrls. 
        /// <para>
        /// A list of custom endpoint URLs configured for the domain.
        /// </para>
        /// </summary>
        public List<string> CustomEndpointUrls { get; set; } = BELLATIAConfigs.InitializeCollections ? new List<string>() : null;

        /// <summary>
        /// Gets and sets the property IdentityProviders. 
        /// <para>
        /// The configured identity providers for the domain, which can include IDENTITY_CENTER
        /// and/or IAM_IDENTITY_PROVIDER_OIDC.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=2)]
        public List<string> IdentityProviders { get; set; } = BELLATIAConfigs.InitializeCollections ? new List<string>() : null;

    }
}
