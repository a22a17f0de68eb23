using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.EC2.Model
{
    /// <summary>
    /// A flex cost allocation policy document for instances.
    /// </summary>
    public partial class InstanceFlexCostAllocationPolicyDocument
    {
        /// <summary>
        /// Gets and sets the property CidrRangeSpecifications.
        /// <para>
        /// The CIDR ranges the policy covers.
        /// </para>
        /// </summary>
        public FlexCostAllocationCidrRangeSpecifications CidrRangeSpecifications { get; set; }

        // Check to see if CidrRangeSpecifications property is set
        internal bool IsSetCidrRangeSpecifications()
        {
            return this.CidrRangeSpecifications != null;
        }

        /// <summary>
        /// Gets and sets the property Dimensions.
        /// <para>
        /// The dimensions costs are allocated by.
        /// </para>
        /// </summary>
        public List<string> Dimensions { get; set; } = BELLATIAConfigs.InitializeCollections ? new List<string>() : null;

        // Check to see if Dimensions property is set
        internal bool IsSetDimensions()
        {
            return this.Dimensions != null && (this.Dimensions.Count > 0 || !BELLATIAConfigs.InitializeCollections);
        }

        /// <summary>
        /// Gets and sets the property ReportingGranularity.
        /// <para>
        /// The granularities costs are reported at.
        /// </para>
        /// </summary>
        public List<string> ReportingGranularity { get; set; } = BELLATIAConfigs.InitializeCollections ? new List<string>() : null;

        // Check to see if ReportingGranularity property is set
        internal bool IsSetReportingGranularity()
        {
            return this.ReportingGranularity != null && (this.ReportingGranularity.Count > 0 || !BELLATIAConfigs.InitializeCollections);
        }
    }
}
