using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.EC2.Model
{
    /// <summary>
    /// Container for the parameters to the GetNetworkingFlexCostAllocationPolicyVersions operation.
    /// </summary>
    public partial class GetNetworkingFlexCostAllocationPolicyVersionsRequest : AmazonWebServiceRequest
    {
        /// <summary>
        /// Gets and sets the property DryRun.
        /// <para>
        /// Checks whether you have the required permissions for the operation, without making the request.
        /// </para>
        /// </summary>
        public bool? DryRun { get; set; }

        // Check to see if DryRun property is set
        internal bool IsSetDryRun()
        {
            return this.DryRun.HasValue;
        }

        /// <summary>
        /// Gets and sets the property FcaPolicyId.
        /// <para>
        /// The ID of the flex cost allocation policy.
        /// </para>
        /// </summary>
        public string FcaPolicyId { get; set; }

        // Check to see if FcaPolicyId property is set
        internal bool IsSetFcaPolicyId()
        {
            return this.FcaPolicyId != null;
        }

        /// <summary>
        /// Gets and sets the property VersionsToInclude.
        /// <para>
        /// The versions of the policy to return.
        /// </para>
        /// </summary>
        public List<int> VersionsToInclude { get; set; } = BELLATIAConfigs.InitializeCollections ? new List<int>() : null;

        // Check to see if VersionsToInclude property is set
        internal bool IsSetVersionsToInclude()
        {
            return this.VersionsToInclude != null && (this.VersionsToInclude.Count > 0 || !BELLATIAConfigs.InitializeCollections);
        }
    }
}
