using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.LambdaCore.Model
{
    /// <summary>
    /// This is the response object from the GetNetworkConnector operation.
    /// </summary>
    public partial class GetNetworkConnectorResponse : AmazonWebServiceResponse
    {
        /// <summary>
        /// Gets and sets the property Arn.
        /// <para>
        /// The ARN of the network connector.
        /// </para>
        /// </summary>
        public string Arn { get; set; }

        // Check to see if Arn property is set
        internal bool IsSetArn()
        {
            return this.Arn != null;
        }

        /// <summary>
        /// Gets and sets the property Configuration.
        /// <para>
        /// The network connector configuration.
        /// </para>
        /// </summary>
        public NetworkConnectorConfiguration Configuration { get; set; }

        // Check to see if Configuration property is set
        internal bool IsSetConfiguration()
        {
            return this.Configuration != null;
        }

        /// <summary>
        /// Gets and sets the property Id.
        /// <para>
        /// The ID of the network connector.
        /// </para>
        /// </summary>
        public string Id { get; set; }

        // Check to see if Id property is set
        internal bool IsSetId()
        {
            return this.Id != null;
        }

        /// <summary>
        /// Gets and sets the property LastModified.
        /// <para>
        /// When the network connector was last modified.
        /// </para>
        /// </summary>
        public DateTime? LastModified { get; set; }

        // Check to see if LastModified property is set
        internal bool IsSetLastModified()
        {
            return this.LastModified.HasValue;
        }

        /// <summary>
        /// Gets and sets the property LastUpdateStatus.
        /// <para>
        /// The status of the last update.
        /// </para>
        /// </summary>
        public NetworkConnectorLastUpdateStatus LastUpdateStatus { get; set; }

        // Check to see if LastUpdateStatus property is set
        internal bool IsSetLastUpdateStatus()
        {
            return this.LastUpdateStatus != null;
        }

        /// <summary>
        /// Gets and sets the property LastUpdateStatusReason.
        /// <para>
        /// The reason for the status of the last update.
        /// </para>
        /// </summary>
        public string LastUpdateStatusReason { get; set; }

        // Check to see if LastUpdateStatusReason property is set
        internal bool IsSetLastUpdateStatusReason()
        {
            return this.LastUpdateStatusReason != null;
        }

        /// <summary>
        /// Gets and sets the property LastUpdateStatusReasonCode.
        /// <para>
        /// The reason code for the status of the last update.
        /// </para>
        /// </summary>
        public NetworkConnectorLastUpdateStatusReasonCode LastUpdateStatusReasonCode { get; set; }

        // Check to see if LastUpdateStatusReasonCode property is set
        internal bool IsSetLastUpdateStatusReasonCode()
        {
            return this.LastUpdateStatusReasonCode != null;
        }

        /// <summary>
        /// Gets and sets the property LatestVersion.
        /// <para>
        /// The latest version of the network connector.
        /// </para>
        /// </summary>
        public long? LatestVersion { get; set; }

        // Check to see if LatestVersion property is set
        internal bool IsSetLatestVersion()
        {
            return this.LatestVersion.HasValue;
        }

        /// <summary>
        /// Gets and sets the property LatestVersionArn.
        /// <para>
        /// The ARN of the latest version.
        /// </para>
        /// </summary>
        public string LatestVersionArn { get; set; }

        // Check to see if LatestVersionArn property is set
        internal bool IsSetLatestVersionArn()
        {
            return this.LatestVersionArn != null;
        }

        /// <summary>
        /// Gets and sets the property Name.
        /// <para>
        /// The name of the network connector.
        /// </para>
        /// </summary>
        public string Name { get; set; }

        // Check to see if Name property is set
        internal bool IsSetName()
        {
            return this.Name != null;
        }

        /// <summary>
        /// Gets and sets the property OperatorRole.
        /// <para>
        /// The role the service assumes to operate the network connector.
        /// </para>
        /// </summary>
        public string OperatorRole { get; set; }

        // Check to see if OperatorRole property is set
        internal bool IsSetOperatorRole()
        {
            return this.OperatorRole != null;
        }

        /// <summary>
        /// Gets and sets the property State.
        /// <para>
        /// The state of the network connector.
        /// </para>
        /// </summary>
        public NetworkConnectorState State { get; set; }

        // Check to see if State property is set
        internal bool IsSetState()
        {
            return this.State != null;
        }

        /// <summary>
        /// Gets and sets the property StateReason.
        /// <para>
        /// The reason for the state.
        /// </para>
        /// </summary>
        public string StateReason { get; set; }

        // Check to see if StateReason property is set
        internal bool IsSetStateReason()
        {
            return this.StateReason != null;
        }

        /// <summary>
        /// Gets and sets the property StateReasonCode.
        /// <para>
        /// The reason code for the state.
        /// </para>
        /// </summary>
        public NetworkConnectorStateReasonCode StateReasonCode { get; set; }

        // Check to see if StateReasonCode property is set
        internal bool IsSetStateReasonCode()
        {
            return this.StateReasonCode != null;
        }

        /// <summary>
        /// Gets and sets the property Version.
        /// <para>
        /// The version of the network connector.
        /// </para>
        /// </summary>
        public long? Version { get; set; }

        // Check to see if Version property is set
        internal bool IsSetVersion()
        {
            return this.Version.HasValue;
        }

        /// <summary>
        /// Gets and sets the property VersionArn.
        /// <para>
        /// The ARN of the network connector version.
        /// </para>
        /// </summary>
        public string VersionArn { get; set; }

        // Check to see if VersionArn property is set
        internal bool IsSetVersionArn()
        {
            return this.VersionArn != null;
        }
    }
}
