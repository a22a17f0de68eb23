using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.NetworkSecurityManager.Model
{
    /// <summary>
    /// Container for the parameters to the CreateDeployment operation.
    /// </summary>
    public partial class CreateDeploymentRequest : AmazonNetworkSecurityManagerRequest
    {
        /// <summary>
        /// Gets and sets the property AssociatedPolicyList.
        /// <para>
        /// The policies the deployment associates.
        /// </para>
        /// </summary>
        public List<PolicyReference> AssociatedPolicyList { get; set; } = BELLATIAConfigs.InitializeCollections ? new List<PolicyReference>() : null;

        // Check to see if AssociatedPolicyList property is set
        internal bool IsSetAssociatedPolicyList()
        {
            return this.AssociatedPolicyList != null && (this.AssociatedPolicyList.Count > 0 || !BELLATIAConfigs.InitializeCollections);
        }

        /// <summary>
        /// Gets and sets the property AssociatedScopeList.
        /// <para>
        /// The scopes the deployment associates.
        /// </para>
        /// </summary>
        public List<ScopeReference> AssociatedScopeList { get; set; } = BELLATIAConfigs.InitializeCollections ? new List<ScopeReference>() : null;

        // Check to see if AssociatedScopeList property is set
        internal bool IsSetAssociatedScopeList()
        {
            return this.AssociatedScopeList != null && (this.AssociatedScopeList.Count > 0 || !BELLATIAConfigs.InitializeCollections);
        }

        /// <summary>
        /// Gets and sets the property ClientToken.
        /// <para>
        /// A unique, case-sensitive token that makes the call idempotent. When unset, a new one is generated.
        /// </para>
        /// </summary>
        public string ClientToken { get; set; }

        // Check to see if ClientToken property is set
        internal bool IsSetClientToken()
        {
            return this.ClientToken != null;
        }

        /// <summary>
        /// Gets and sets the property DeploymentConfiguration.
        /// <para>
        /// The configuration of the deployment.
        /// </para>
        /// </summary>
        public DeploymentConfiguration DeploymentConfiguration { get; set; }

        // Check to see if DeploymentConfiguration property is set
        internal bool IsSetDeploymentConfiguration()
        {
            return this.DeploymentConfiguration != null;
        }

        /// <summary>
        /// Gets and sets the property DeploymentDescription.
        /// <para>
        /// A description of the deployment.
        /// </para>
        /// </summary>
        public string DeploymentDescription { get; set; }

        // Check to see if DeploymentDescription property is set
        internal bool IsSetDeploymentDescription()
        {
            return this.DeploymentDescription != null;
        }

        /// <summary>
        /// Gets and sets the property DeploymentName.
        /// <para>
        /// The name of the deployment.
        /// </para>
        /// </summary>
        public string DeploymentName { get; set; }

        // Check to see if DeploymentName property is set
        internal bool IsSetDeploymentName()
        {
            return this.DeploymentName != null;
        }

        /// <summary>
        /// Gets and sets the property IsPublished.
        /// <para>
        /// Whether the deployment is published.
        /// </para>
        /// </summary>
        public bool? IsPublished { get; set; }

        // Check to see if IsPublished property is set
        internal bool IsSetIsPublished()
        {
            return this.IsPublished.HasValue;
        }

        /// <summary>
        /// Gets and sets the property Tags.
        /// <para>
        /// The tags to attach to the deployment.
        /// </para>
        /// </summary>
        public Dictionary<string, string> Tags { get; set; } = BELLATIAConfigs.InitializeCollections ? new Dictionary<string, string>() : null;

        // Check to see if Tags property is set
        internal bool IsSetTags()
        {
            return this.Tags != null && (this.Tags.Count > 0 || !BELLATIAConfigs.InitializeCollections);
        }
    }
}
