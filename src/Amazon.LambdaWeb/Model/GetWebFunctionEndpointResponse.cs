using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.LambdaWeb.Model
{
    /// <summary>
    /// This is the response object from the GetWebFunctionEndpoint operation.
    /// </summary>
    public partial class GetWebFunctionEndpointResponse : AmazonWebServiceResponse
    {
        /// <summary>
        /// Gets and sets the property AuthType.
        /// <para>
        /// The endpoint's authentication mode.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public AuthType AuthType { get; set; }

        // Check to see if AuthType property is set
        internal bool IsSetAuthType()
        {
            return this.AuthType != null;
        }

        /// <summary>
        /// Gets and sets the property AutoDeploymentMode.
        /// <para>
        /// The auto deployment mode used for the endpoint.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public AutoDeploymentMode AutoDeploymentMode { get; set; }

        // Check to see if AutoDeploymentMode property is set
        internal bool IsSetAutoDeploymentMode()
        {
            return this.AutoDeploymentMode != null;
        }

        /// <summary>
        /// Gets and sets the property CreatedAt.
        /// <para>
        /// The time when the endpoint was created.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public DateTime? CreatedAt { get; set; }

        // Check to see if CreatedAt property is set
        internal bool IsSetCreatedAt()
        {
            return this.CreatedAt.HasValue;
        }

        /// <summary>
        /// Gets and sets the property Description.
        /// <para>
        /// A description for the endpoint.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Min=0, Max=256)]
        public string Description { get; set; }

        // Check to see if Description property is set
        internal bool IsSetDescription()
        {
            return this.Description != null;
        }

        /// <summary>
        /// Gets and sets the property DomainName.
        /// <para>
        /// The domain name of the endpoint.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=4, Max=256)]
        public string DomainName { get; set; }

        // Check to see if DomainName property is set
        internal bool IsSetDomainName()
        {
            return this.DomainName != null;
        }

        /// <summary>
        /// Gets and sets the property EndpointArn.
        /// <para>
        /// The Amazon Resource Name (ARN) of the endpoint.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=2048)]
        public string EndpointArn { get; set; }

        // Check to see if EndpointArn property is set
        internal bool IsSetEndpointArn()
        {
            return this.EndpointArn != null;
        }

        /// <summary>
        /// Gets and sets the property EndpointName.
        /// <para>
        /// The name of the endpoint.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=256)]
        public string EndpointName { get; set; }

        // Check to see if EndpointName property is set
        internal bool IsSetEndpointName()
        {
            return this.EndpointName != null;
        }

        /// <summary>
        /// Gets and sets the property EndpointType.
        /// <para>
        /// The type of the endpoint.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public EndpointType EndpointType { get; set; }

        // Check to see if EndpointType property is set
        internal bool IsSetEndpointType()
        {
            return this.EndpointType != null;
        }

        /// <summary>
        /// Gets and sets the property FunctionArn.
        /// <para>
        /// The Amazon Resource Name (ARN) of the function.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=2048)]
        public string FunctionArn { get; set; }

        // Check to see if FunctionArn property is set
        internal bool IsSetFunctionArn()
        {
            return this.FunctionArn != null;
        }

        /// <summary>
        /// Gets and sets the property RegionalEndpoints.
        /// <para>
        /// The regional endpoint configuration for this endpoint.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public Dictionary<string, RegionalEndpoint> RegionalEndpoints { get; set; } = BELLATIAConfigs.InitializeCollections ? new Dictionary<string, RegionalEndpoint>() : null;

        // Check to see if RegionalEndpoints property is set
        internal bool IsSetRegionalEndpoints()
        {
            return this.RegionalEndpoints != null && (this.RegionalEndpoints.Count > 0 || !BELLATIAConfigs.InitializeCollections);
        }

        /// <summary>
        /// Gets and sets the property Regions.
        /// <para>
        /// The regions where the endpoint is deployed.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=100)]
        public List<string> Regions { get; set; } = BELLATIAConfigs.InitializeCollections ? new List<string>() : null;

        // Check to see if Regions property is set
        internal bool IsSetRegions()
        {
            return this.Regions != null && (this.Regions.Count > 0 || !BELLATIAConfigs.InitializeCollections);
        }

        /// <summary>
        /// Gets and sets the property RevisionWeights.
        /// <para>
        /// The weighted allocation of revisions for this endpoint.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=2)]
        public List<RevisionWeight> RevisionWeights { get; set; } = BELLATIAConfigs.InitializeCollections ? new List<RevisionWeight>() : null;

        // Check to see if RevisionWeights property is set
        internal bool IsSetRevisionWeights()
        {
            return this.RevisionWeights != null && (this.RevisionWeights.Count > 0 || !BELLATIAConfigs.InitializeCollections);
        }

        /// <summary>
        /// Gets and sets the property ScalingConfig.
        /// <para>
        /// The scaling configuration for the endpoint.
        /// </para>
        /// </summary>
        public ScalingConfig ScalingConfig { get; set; }

        // Check to see if ScalingConfig property is set
        internal bool IsSetScalingConfig()
        {
            return this.ScalingConfig != null;
        }

        /// <summary>
        /// Gets and sets the property State.
        /// <para>
        /// The current provisioning state of the endpoint.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public EndpointState State { get; set; }

        // Check to see if State property is set
        internal bool IsSetState()
        {
            return this.State != null;
        }

        /// <summary>
        /// Gets and sets the property StateReason.
        /// <para>
        /// The reason for the current endpoint state.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public string StateReason { get; set; }

        // Check to see if StateReason property is set
        internal bool IsSetStateReason()
        {
            return this.StateReason != null;
        }

        /// <summary>
        /// Gets and sets the property ThrottleConfig.
        /// <para>
        /// The throttling configuration for the endpoint.
        /// </para>
        /// </summary>
        public ThrottleConfig ThrottleConfig { get; set; }

        // Check to see if ThrottleConfig property is set
        internal bool IsSetThrottleConfig()
        {
            return this.ThrottleConfig != null;
        }

        /// <summary>
        /// Gets and sets the property UpdateStatus.
        /// <para>
        /// The update status of the endpoint.
        /// </para>
        /// </summary>
        public EndpointUpdateStatus UpdateStatus { get; set; }

        // Check to see if UpdateStatus property is set
        internal bool IsSetUpdateStatus()
        {
            return this.UpdateStatus != null;
        }

        /// <summary>
        /// Gets and sets the property UpdateStatusReason.
        /// <para>
        /// The reason for the current update status.
        /// </para>
        /// </summary>
        public string UpdateStatusReason { get; set; }

        // Check to see if UpdateStatusReason property is set
        internal bool IsSetUpdateStatusReason()
        {
            return this.UpdateStatusReason != null;
        }

        /// <summary>
        /// Gets and sets the property UpdatedAt.
        /// <para>
        /// The time when the endpoint was last updated.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public DateTime? UpdatedAt { get; set; }

        // Check to see if UpdatedAt property is set
        internal bool IsSetUpdatedAt()
        {
            return this.UpdatedAt.HasValue;
        }
    }
}
