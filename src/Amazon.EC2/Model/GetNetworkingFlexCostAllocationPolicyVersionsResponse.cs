using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.EC2.Model
{
    /// <summary>
    /// This is the response object from the GetNetworkingFlexCostAllocationPolicyVersions operation.
    /// </summary>
    public partial class GetNetworkingFlexCostAllocationPolicyVersionsResponse : AmazonWebServiceResponse
    {
        /// <summary>
        /// Gets and sets the property FcaPolicyVersions.
        /// <para>
        /// The versions of the policy.
        /// </para>
        /// </summary>
        public List<FlexCostAllocationPolicyVersion> FcaPolicyVersions { get; set; } = BELLATIAConfigs.InitializeCollections ? new List<FlexCostAllocationPolicyVersion>() : null;

        // Check to see if FcaPolicyVersions property is set
        internal bool IsSetFcaPolicyVersions()
        {
            return this.FcaPolicyVersions != null && (this.FcaPolicyVersions.Count > 0 || !BELLATIAConfigs.InitializeCollections);
        }
    }
}
