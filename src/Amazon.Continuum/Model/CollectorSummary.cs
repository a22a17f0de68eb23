using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.Continuum.Model
{
    /// <summary>
    /// Summary of a collector.
    /// </summary>
    public partial class CollectorSummary
    {
        /// <summary>
        /// Gets and sets the property CollectorArn.
        /// <para>
        /// The ARN of the collector.
        /// </para>
        /// </summary>
        public string CollectorArn { get; set; }

        // Check to see if CollectorArn property is set
        internal bool IsSetCollectorArn()
        {
            return this.CollectorArn != null;
        }

        /// <summary>
        /// Gets and sets the property CollectorId.
        /// <para>
        /// The unique identifier of the collector.
        /// </para>
        /// </summary>
        public string CollectorId { get; set; }

        // Check to see if CollectorId property is set
        internal bool IsSetCollectorId()
        {
            return this.CollectorId != null;
        }

        /// <summary>
        /// Gets and sets the property CreatedAt.
        /// <para>
        /// When the collector was created.
        /// </para>
        /// </summary>
        public DateTime? CreatedAt { get; set; }

        // Check to see if CreatedAt property is set
        internal bool IsSetCreatedAt()
        {
            return this.CreatedAt.HasValue;
        }

        /// <summary>
        /// Gets and sets the property Status.
        /// <para>
        /// The status of the collector.
        /// </para>
        /// </summary>
        public string Status { get; set; }

        // Check to see if Status property is set
        internal bool IsSetStatus()
        {
            return this.Status != null;
        }

        /// <summary>
        /// Gets and sets the property Type.
        /// <para>
        /// The type of the collector.
        /// </para>
        /// </summary>
        public string Type { get; set; }

        // Check to see if Type property is set
        internal bool IsSetType()
        {
            return this.Type != null;
        }
    }
}
