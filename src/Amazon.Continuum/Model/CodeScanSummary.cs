using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.Continuum.Model
{
    /// <summary>
    /// Summary of a code scan.
    /// </summary>
    public partial class CodeScanSummary
    {
        /// <summary>
        /// Gets and sets the property CompletedAt.
        /// <para>
        /// When the scan completed.
        /// </para>
        /// </summary>
        public DateTime? CompletedAt { get; set; }

        // Check to see if CompletedAt property is set
        internal bool IsSetCompletedAt()
        {
            return this.CompletedAt.HasValue;
        }

        /// <summary>
        /// Gets and sets the property CreatedAt.
        /// <para>
        /// When the scan was created.
        /// </para>
        /// </summary>
        public DateTime? CreatedAt { get; set; }

        // Check to see if CreatedAt property is set
        internal bool IsSetCreatedAt()
        {
            return this.CreatedAt.HasValue;
        }

        /// <summary>
        /// Gets and sets the property FailureMessage.
        /// <para>
        /// Why the scan failed.
        /// </para>
        /// </summary>
        public string FailureMessage { get; set; }

        // Check to see if FailureMessage property is set
        internal bool IsSetFailureMessage()
        {
            return this.FailureMessage != null;
        }

        /// <summary>
        /// Gets and sets the property FailureStage.
        /// <para>
        /// The stage at which the scan failed.
        /// </para>
        /// </summary>
        public string FailureStage { get; set; }

        // Check to see if FailureStage property is set
        internal bool IsSetFailureStage()
        {
            return this.FailureStage != null;
        }

        /// <summary>
        /// Gets and sets the property Origin.
        /// <para>
        /// What started the scan.
        /// </para>
        /// </summary>
        public string Origin { get; set; }

        // Check to see if Origin property is set
        internal bool IsSetOrigin()
        {
            return this.Origin != null;
        }

        /// <summary>
        /// Gets and sets the property ScanRunId.
        /// <para>
        /// The unique identifier of the scan run.
        /// </para>
        /// </summary>
        public string ScanRunId { get; set; }

        // Check to see if ScanRunId property is set
        internal bool IsSetScanRunId()
        {
            return this.ScanRunId != null;
        }

        /// <summary>
        /// Gets and sets the property Status.
        /// <para>
        /// The status of the scan.
        /// </para>
        /// </summary>
        public string Status { get; set; }

        // Check to see if Status property is set
        internal bool IsSetStatus()
        {
            return this.Status != null;
        }
    }
}
