using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.APIPortal.Model
{
    /// <summary>
    /// A finding about a managed API.
    /// </summary>
    public partial class ManagedApiFinding
    {
        /// <summary>
        /// Gets and sets the property PostureId.
        /// <para>
        /// The ID of the posture.
        /// </para>
        /// </summary>
        public string PostureId { get; set; }

        // Check to see if PostureId property is set
        internal bool IsSetPostureId()
        {
            return this.PostureId != null;
        }

        /// <summary>
        /// Gets and sets the property PostureStatus.
        /// <para>
        /// The status of the posture.
        /// </para>
        /// </summary>
        public PostureStatus PostureStatus { get; set; }

        // Check to see if PostureStatus property is set
        internal bool IsSetPostureStatus()
        {
            return this.PostureStatus != null;
        }

        /// <summary>
        /// Gets and sets the property Reason.
        /// <para>
        /// The reason for the finding.
        /// </para>
        /// </summary>
        public FindingReason Reason { get; set; }

        // Check to see if Reason property is set
        internal bool IsSetReason()
        {
            return this.Reason != null;
        }

        /// <summary>
        /// Gets and sets the property UpdatedAt.
        /// <para>
        /// When the finding was last updated.
        /// </para>
        /// </summary>
        public DateTime? UpdatedAt { get; set; }

        // Check to see if UpdatedAt property is set
        internal bool IsSetUpdatedAt()
        {
            return this.UpdatedAt.HasValue;
        }
    }
}
