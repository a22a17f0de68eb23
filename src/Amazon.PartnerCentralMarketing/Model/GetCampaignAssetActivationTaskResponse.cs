using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.PartnerCentralMarketing.Model
{
    /// <summary>
    /// This is the response object from the GetCampaignAssetActivationTask operation.
    /// </summary>
    public partial class GetCampaignAssetActivationTaskResponse : AmazonWebServiceResponse
    {
        /// <summary>
        /// Gets and sets the property Assets.
        /// <para>
        /// The outcome for each asset.
        /// </para>
        /// </summary>
        public List<CampaignAssetActivationOutcome> Assets { get; set; } = BELLATIAConfigs.InitializeCollections ? new List<CampaignAssetActivationOutcome>() : null;

        // Check to see if Assets property is set
        internal bool IsSetAssets()
        {
            return this.Assets != null && (this.Assets.Count > 0 || !BELLATIAConfigs.InitializeCollections);
        }

        /// <summary>
        /// Gets and sets the property CampaignId.
        /// <para>
        /// The ID of the campaign.
        /// </para>
        /// </summary>
        public string CampaignId { get; set; }

        // Check to see if CampaignId property is set
        internal bool IsSetCampaignId()
        {
            return this.CampaignId != null;
        }

        /// <summary>
        /// Gets and sets the property EndedAt.
        /// <para>
        /// When the task ended.
        /// </para>
        /// </summary>
        public DateTime? EndedAt { get; set; }

        // Check to see if EndedAt property is set
        internal bool IsSetEndedAt()
        {
            return this.EndedAt.HasValue;
        }

        /// <summary>
        /// Gets and sets the property StartedAt.
        /// <para>
        /// When the task started.
        /// </para>
        /// </summary>
        public DateTime? StartedAt { get; set; }

        // Check to see if StartedAt property is set
        internal bool IsSetStartedAt()
        {
            return this.StartedAt.HasValue;
        }

        /// <summary>
        /// Gets and sets the property TaskId.
        /// <para>
        /// The ID of the task.
        /// </para>
        /// </summary>
        public string TaskId { get; set; }

        // Check to see if TaskId property is set
        internal bool IsSetTaskId()
        {
            return this.TaskId != null;
        }

        /// <summary>
        /// Gets and sets the property TaskStatus.
        /// <para>
        /// The status of the task.
        /// </para>
        /// </summary>
        public CampaignAssetActivationTaskStatus TaskStatus { get; set; }

        // Check to see if TaskStatus property is set
        internal bool IsSetTaskStatus()
        {
            return this.TaskStatus != null;
        }
    }
}
