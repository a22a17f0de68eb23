using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.EC2.Model
{
    /// <summary>
    /// Describes a flex cost allocation policy.
    /// </summary>
    public partial class FlexCostAllocationPolicyDescription
    {
        /// <summary>
        /// Gets and sets the property Description.
        /// <para>
        /// The description of the policy.
        /// </para>
        /// </summary>
        public string Description { get; set; }

        // Check to see if Description property is set
        internal bool IsSetDescription()
        {
            return this.Description != null;
        }

        /// <summary>
        /// Gets and sets the property FcaPolicyArn.
        /// <para>
        /// The ARN of the policy.
        /// </para>
        /// </summary>
        public string FcaPolicyArn { get; set; }

        // Check to see if FcaPolicyArn property is set
        internal bool IsSetFcaPolicyArn()
        {
            return this.FcaPolicyArn != null;
        }

        /// <summary>
        /// Gets and sets the property FcaPolicyId.
        /// <para>
        /// The ID of the policy.
        /// </para>
        /// </summary>
        public string FcaPolicyId { get; set; }

        // Check to see if FcaPolicyId property is set
        internal bool IsSetFcaPolicyId()
        {
            return this.FcaPolicyId != null;
        }

        /// <summary>
        /// Gets and sets the property InstanceFcaPolicyDocument.
        /// <para>
        /// The policy document for instances.
        /// </para>
        /// </summary>
        public InstanceFlexCostAllocationPolicyDocument InstanceFcaPolicyDocument { get; set; }

        // Check to see if InstanceFcaPolicyDocument property is set
        internal bool IsSetInstanceFcaPolicyDocument()
        {
            return this.InstanceFcaPolicyDocument != null;
        }

        /// <summary>
        /// Gets and sets the property LatestVersion.
        /// <para>
        /// The latest version of the policy.
        /// </para>
        /// </summary>
        public int? LatestVersion { get; set; }

        // Check to see if LatestVersion property is set
        internal bool IsSetLatestVersion()
        {
            return this.LatestVersion.HasValue;
        }

        /// <summary>
        /// Gets and sets the property ManagedBy.
        /// <para>
        /// Who manages the policy.
        /// </para>
        /// </summary>
        public string ManagedBy { get; set; }

        // Check to see if ManagedBy property is set
        internal bool IsSetManagedBy()
        {
            return this.ManagedBy != null;
        }

        /// <summary>
        /// Gets and sets the property NatFcaPolicyDocument.
        /// <para>
        /// The policy document for NAT gateways.
        /// </para>
        /// </summary>
        public NatFlexCostAllocationPolicyDocument NatFcaPolicyDocument { get; set; }

        // Check to see if NatFcaPolicyDocument property is set
        internal bool IsSetNatFcaPolicyDocument()
        {
            return this.NatFcaPolicyDocument != null;
        }

        /// <summary>
        /// Gets and sets the property NetworkResourceType.
        /// <para>
        /// The type of network resource the policy applies to.
        /// </para>
        /// </summary>
        public string NetworkResourceType { get; set; }

        // Check to see if NetworkResourceType property is set
        internal bool IsSetNetworkResourceType()
        {
            return this.NetworkResourceType != null;
        }

        /// <summary>
        /// Gets and sets the property OwnerAccount.
        /// <para>
        /// The account that owns the policy.
        /// </para>
        /// </summary>
        public string OwnerAccount { get; set; }

        // Check to see if OwnerAccount property is set
        internal bool IsSetOwnerAccount()
        {
            return this.OwnerAccount != null;
        }

        /// <summary>
        /// Gets and sets the property PcxFcaPolicyDocument.
        /// <para>
        /// The policy document for peering connections.
        /// </para>
        /// </summary>
        public PcxFlexCostAllocationPolicyDocument PcxFcaPolicyDocument { get; set; }

        // Check to see if PcxFcaPolicyDocument property is set
        internal bool IsSetPcxFcaPolicyDocument()
        {
            return this.PcxFcaPolicyDocument != null;
        }

        /// <summary>
        /// Gets and sets the property PolicyCreatedAt.
        /// <para>
        /// When the policy was created.
        /// </para>
        /// </summary>
        public DateTime? PolicyCreatedAt { get; set; }

        // Check to see if PolicyCreatedAt property is set
        internal bool IsSetPolicyCreatedAt()
        {
            return this.PolicyCreatedAt.HasValue;
        }

        /// <summary>
        /// Gets and sets the property ShowBackEnabled.
        /// <para>
        /// Whether show-back is enabled.
        /// </para>
        /// </summary>
        public bool? ShowBackEnabled { get; set; }

        // Check to see if ShowBackEnabled property is set
        internal bool IsSetShowBackEnabled()
        {
            return this.ShowBackEnabled.HasValue;
        }

        /// <summary>
        /// Gets and sets the property Tags.
        /// <para>
        /// The tags of the policy.
        /// </para>
        /// </summary>
        public List<Tag> Tags { get; set; } = BELLATIAConfigs.InitializeCollections ? new List<Tag>() : null;

        // Check to see if Tags property is set
        internal bool IsSetTags()
        {
            return this.Tags != null && (this.Tags.Count > 0 || !BELLATIAConfigs.InitializeCollections);
        }

        /// <summary>
        /// Gets and sets the property UpdatedAt.
        /// <para>
        /// When the policy was last updated.
        /// </para>
        /// </summary>
        public DateTime? UpdatedAt { get; set; }

        // Check to see if UpdatedAt property is set
        internal bool IsSetUpdatedAt()
        {
            return this.UpdatedAt.HasValue;
        }

        /// <summary>
        /// Gets and sets the property VersionExpectedEffectiveAt.
        /// <para>
        /// When the latest version is expected to take effect.
        /// </para>
        /// </summary>
        public DateTime? VersionExpectedEffectiveAt { get; set; }

        // Check to see if VersionExpectedEffectiveAt property is set
        internal bool IsSetVersionExpectedEffectiveAt()
        {
            return this.VersionExpectedEffectiveAt.HasValue;
        }
    }
}
