using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.PartnerCentralMarketing.Model
{
    /// <summary>
    /// This is the response object from the GetCampaignAssetExportTask operation.
    /// </summary>
    public partial class GetCampaignAssetExportTaskResponse : AmazonWebServiceResponse
    {
        /// <summary>
        /// Gets and sets the property CreatedAt.
        /// <para>
        /// When the task was created.
        /// </para>
        /// </summary>
        public DateTime? CreatedAt { get; set; }

        // Check to see if CreatedAt property is set
        internal bool IsSetCreatedAt()
        {
            return this.CreatedAt.HasValue;
        }

        /// <summary>
        /// Gets and sets the property DownloadUrl.
        /// <para>
        /// Where the export can be downloaded.
        /// </para>
        /// </summary>
        public string DownloadUrl { get; set; }

        // Check to see if DownloadUrl property is set
        internal bool IsSetDownloadUrl()
        {
            return this.DownloadUrl != null;
        }

        /// <summary>
        /// Gets and sets the property ExpiresAt.
        /// <para>
        /// When the download expires.
        /// </para>
        /// </summary>
        public DateTime? ExpiresAt { get; set; }

        // Check to see if ExpiresAt property is set
        internal bool IsSetExpiresAt()
        {
            return this.ExpiresAt.HasValue;
        }

        /// <summary>
        /// Gets and sets the property FailureReason.
        /// <para>
        /// Why the export failed.
        /// </para>
        /// </summary>
        public CampaignAssetExportFailureReason FailureReason { get; set; }

        // Check to see if FailureReason property is set
        internal bool IsSetFailureReason()
        {
            return this.FailureReason != null;
        }

        /// <summary>
        /// Gets and sets the property Id.
        /// <para>
        /// The ID of the task.
        /// </para>
        /// </summary>
        public string Id { get; set; }

        // Check to see if Id property is set
        internal bool IsSetId()
        {
            return this.Id != null;
        }

        /// <summary>
        /// Gets and sets the property Status.
        /// <para>
        /// The status of the task.
        /// </para>
        /// </summary>
        public CampaignAssetExportTaskStatus Status { get; set; }

        // Check to see if Status property is set
        internal bool IsSetStatus()
        {
            return this.Status != null;
        }
    }
}
