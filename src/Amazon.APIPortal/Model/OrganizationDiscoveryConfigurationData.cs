using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.APIPortal.Model
{
    /// <summary>
    /// The discovery configuration of an organization.
    /// </summary>
    public partial class OrganizationDiscoveryConfigurationData
    {
        /// <summary>
        /// Gets and sets the property Arn.
        /// <para>
        /// The ARN of the configuration.
        /// </para>
        /// </summary>
        public string Arn { get; set; }

        // Check to see if Arn property is set
        internal bool IsSetArn()
        {
            return this.Arn != null;
        }

        /// <summary>
        /// Gets and sets the property CreatedAt.
        /// <para>
        /// When the configuration was created.
        /// </para>
        /// </summary>
        public DateTime? CreatedAt { get; set; }

        // Check to see if CreatedAt property is set
        internal bool IsSetCreatedAt()
        {
            return this.CreatedAt.HasValue;
        }

        /// <summary>
        /// Gets and sets the property DiscoveryFilters.
        /// <para>
        /// The discovery filters.
        /// </para>
        /// </summary>
        public OrganizationDiscoveryFilters DiscoveryFilters { get; set; }

        // Check to see if DiscoveryFilters property is set
        internal bool IsSetDiscoveryFilters()
        {
            return this.DiscoveryFilters != null;
        }

        /// <summary>
        /// Gets and sets the property DiscoverySources.
        /// <para>
        /// The discovery sources.
        /// </para>
        /// </summary>
        public List<string> DiscoverySources { get; set; } = BELLATIAConfigs.InitializeCollections ? new List<string>() : null;

        // Check to see if DiscoverySources property is set
        internal bool IsSetDiscoverySources()
        {
            return this.DiscoverySources != null && (this.DiscoverySources.Count > 0 || !BELLATIAConfigs.InitializeCollections);
        }

        /// <summary>
        /// Gets and sets the property ExclusionFilters.
        /// <para>
        /// The exclusion filters.
        /// </para>
        /// </summary>
        public DiscoveryExclusionFilters ExclusionFilters { get; set; }

        // Check to see if ExclusionFilters property is set
        internal bool IsSetExclusionFilters()
        {
            return this.ExclusionFilters != null;
        }

        /// <summary>
        /// Gets and sets the property Features.
        /// <para>
        /// The features turned on.
        /// </para>
        /// </summary>
        public List<string> Features { get; set; } = BELLATIAConfigs.InitializeCollections ? new List<string>() : null;

        // Check to see if Features property is set
        internal bool IsSetFeatures()
        {
            return this.Features != null && (this.Features.Count > 0 || !BELLATIAConfigs.InitializeCollections);
        }

        /// <summary>
        /// Gets and sets the property Status.
        /// <para>
        /// The status of the configuration.
        /// </para>
        /// </summary>
        public DiscoveryConfigurationStatus Status { get; set; }

        // Check to see if Status property is set
        internal bool IsSetStatus()
        {
            return this.Status != null;
        }

        /// <summary>
        /// Gets and sets the property UpdatedAt.
        /// <para>
        /// When the configuration was last updated.
        /// </para>
        /// </summary>
        public DateTime? UpdatedAt { get; set; }

        // Check to see if UpdatedAt property is set
        internal bool IsSetUpdatedAt()
        {
            return this.UpdatedAt.HasValue;
        }
    }
}
