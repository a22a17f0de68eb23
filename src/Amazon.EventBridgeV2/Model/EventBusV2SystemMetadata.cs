using System;
using System.Collections.Generic;
using Amazon.Runtime;

namespace Amazon.EventBridgeV2.Model
{
    /// <summary>
    /// System-level metadata of an event sent to an event bus target.
    /// </summary>
    public class EventBusV2SystemMetadata
    {
        /// <summary>
        /// Gets and sets the property DeduplicationId.
        /// </summary>
        public string DeduplicationId { get; set; }

        /// <summary>
        /// Whether DeduplicationId is set.
        /// </summary>
        internal bool IsSetDeduplicationId() { return this.DeduplicationId != null; }

        /// <summary>
        /// Gets and sets the property EventGroupId.
        /// </summary>
        public string EventGroupId { get; set; }

        /// <summary>
        /// Whether EventGroupId is set.
        /// </summary>
        internal bool IsSetEventGroupId() { return this.EventGroupId != null; }
    }
}
