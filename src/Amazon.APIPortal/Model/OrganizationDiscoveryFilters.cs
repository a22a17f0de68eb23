using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.APIPortal.Model
{
    /// <summary>
    /// The filters of an organization's discovery.
    /// </summary>
    public partial class OrganizationDiscoveryFilters
    {
        /// <summary>
        /// Gets and sets the property ExclusionFilters.
        /// <para>
        /// The filters that leave resources out.
        /// </para>
        /// </summary>
        public DiscoveryExclusionFilters ExclusionFilters { get; set; }

        // Check to see if ExclusionFilters property is set
        internal bool IsSetExclusionFilters()
        {
            return this.ExclusionFilters != null;
        }

        /// <summary>
        /// Gets and sets the property InclusionFilters.
        /// <para>
        /// The filters that bring resources in.
        /// </para>
        /// </summary>
        public DiscoveryInclusionFilters InclusionFilters { get; set; }

        // Check to see if InclusionFilters property is set
        internal bool IsSetInclusionFilters()
        {
            return this.InclusionFilters != null;
        }
    }
}
