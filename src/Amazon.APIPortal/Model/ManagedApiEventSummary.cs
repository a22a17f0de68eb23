using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.APIPortal.Model
{
    /// <summary>
    /// A summary of an event of a managed API.
    /// </summary>
    public partial class ManagedApiEventSummary
    {
        /// <summary>
        /// Gets and sets the property EndedAt.
        /// <para>
        /// When the event ended.
        /// </para>
        /// </summary>
        public DateTime? EndedAt { get; set; }

        // Check to see if EndedAt property is set
        internal bool IsSetEndedAt()
        {
            return this.EndedAt.HasValue;
        }

        /// <summary>
        /// Gets and sets the property EventId.
        /// <para>
        /// The ID of the event.
        /// </para>
        /// </summary>
        public string EventId { get; set; }

        // Check to see if EventId property is set
        internal bool IsSetEventId()
        {
            return this.EventId != null;
        }

        /// <summary>
        /// Gets and sets the property EventType.
        /// <para>
        /// The type of the event.
        /// </para>
        /// </summary>
        public EventType EventType { get; set; }

        // Check to see if EventType property is set
        internal bool IsSetEventType()
        {
            return this.EventType != null;
        }

        /// <summary>
        /// Gets and sets the property StartedAt.
        /// <para>
        /// When the event started.
        /// </para>
        /// </summary>
        public DateTime? StartedAt { get; set; }

        // Check to see if StartedAt property is set
        internal bool IsSetStartedAt()
        {
            return this.StartedAt.HasValue;
        }

        /// <summary>
        /// Gets and sets the property Status.
        /// <para>
        /// The status of the event.
        /// </para>
        /// </summary>
        public EventStatus Status { get; set; }

        // Check to see if Status property is set
        internal bool IsSetStatus()
        {
            return this.Status != null;
        }

        /// <summary>
        /// Gets and sets the property UpdatedAt.
        /// <para>
        /// When the event was last updated.
        /// </para>
        /// </summary>
        public DateTime? UpdatedAt { get; set; }

        // Check to see if UpdatedAt property is set
        internal bool IsSetUpdatedAt()
        {
            return this.UpdatedAt.HasValue;
        }

        /// <summary>
        /// Gets and sets the property WafApiSecurityEventDetail.
        /// <para>
        /// The WAF details of the event.
        /// </para>
        /// </summary>
        public WafApiSecurityEventDetail WafApiSecurityEventDetail { get; set; }

        // Check to see if WafApiSecurityEventDetail property is set
        internal bool IsSetWafApiSecurityEventDetail()
        {
            return this.WafApiSecurityEventDetail != null;
        }
    }
}
