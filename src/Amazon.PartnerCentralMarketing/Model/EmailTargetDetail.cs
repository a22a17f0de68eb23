using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.PartnerCentralMarketing.Model
{
    /// <summary>
    /// The details of a file of email targets.
    /// </summary>
    public partial class EmailTargetDetail
    {
        /// <summary>
        /// Gets and sets the property AttachedAt.
        /// <para>
        /// When the file was attached.
        /// </para>
        /// </summary>
        public DateTime? AttachedAt { get; set; }

        // Check to see if AttachedAt property is set
        internal bool IsSetAttachedAt()
        {
            return this.AttachedAt.HasValue;
        }

        /// <summary>
        /// Gets and sets the property DuplicateCount.
        /// <para>
        /// How many duplicate targets the file holds.
        /// </para>
        /// </summary>
        public int? DuplicateCount { get; set; }

        // Check to see if DuplicateCount property is set
        internal bool IsSetDuplicateCount()
        {
            return this.DuplicateCount.HasValue;
        }

        /// <summary>
        /// Gets and sets the property FileName.
        /// <para>
        /// The name of the file.
        /// </para>
        /// </summary>
        public string FileName { get; set; }

        // Check to see if FileName property is set
        internal bool IsSetFileName()
        {
            return this.FileName != null;
        }

        /// <summary>
        /// Gets and sets the property RejectedCount.
        /// <para>
        /// How many targets were rejected.
        /// </para>
        /// </summary>
        public int? RejectedCount { get; set; }

        // Check to see if RejectedCount property is set
        internal bool IsSetRejectedCount()
        {
            return this.RejectedCount.HasValue;
        }

        /// <summary>
        /// Gets and sets the property ScanStatus.
        /// <para>
        /// The status of the file's scan.
        /// </para>
        /// </summary>
        public ScanStatus ScanStatus { get; set; }

        // Check to see if ScanStatus property is set
        internal bool IsSetScanStatus()
        {
            return this.ScanStatus != null;
        }

        /// <summary>
        /// Gets and sets the property ValidCount.
        /// <para>
        /// How many targets are valid.
        /// </para>
        /// </summary>
        public int? ValidCount { get; set; }

        // Check to see if ValidCount property is set
        internal bool IsSetValidCount()
        {
            return this.ValidCount.HasValue;
        }
    }
}
