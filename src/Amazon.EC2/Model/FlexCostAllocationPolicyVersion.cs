using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.EC2.Model
{
    /// <summary>
    /// A version of a flex cost allocation policy.
    /// </summary>
    public partial class FlexCostAllocationPolicyVersion
    {
        /// <summary>
        /// Gets and sets the property CreatedAt.
        /// <para>
        /// When the version was created.
        /// </para>
        /// </summary>
        public DateTime? CreatedAt { get; set; }

        // Check to see if CreatedAt property is set
        internal bool IsSetCreatedAt()
        {
            return this.CreatedAt.HasValue;
        }

        /// <summary>
        /// Gets and sets the property Description.
        /// <para>
        /// The description of the version.
        /// </para>
        /// </summary>
        public string Description { get; set; }

        // Check to see if Description property is set
        internal bool IsSetDescription()
        {
            return this.Description != null;
        }

        /// <summary>
        /// Gets and sets the property ExpectedEffectiveAt.
        /// <para>
        /// When the version is expected to take effect.
        /// </para>
        /// </summary>
        public DateTime? ExpectedEffectiveAt { get; set; }

        // Check to see if ExpectedEffectiveAt property is set
        internal bool IsSetExpectedEffectiveAt()
        {
            return this.ExpectedEffectiveAt.HasValue;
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
        /// Gets and sets the property Version.
        /// <para>
        /// The version number.
        /// </para>
        /// </summary>
        public int? Version { get; set; }

        // Check to see if Version property is set
        internal bool IsSetVersion()
        {
            return this.Version.HasValue;
        }
    }
}
