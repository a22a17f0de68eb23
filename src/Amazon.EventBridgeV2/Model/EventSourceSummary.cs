using System;
using System.Collections.Generic;
using Amazon.Runtime;

namespace Amazon.EventBridgeV2.Model
{
    /// <summary>
    /// A summary of an event source.
    /// </summary>
    public class EventSourceSummary
    {
        /// <summary>
        /// Gets and sets the property CreationTime.
        /// </summary>
        public DateTime? CreationTime { get; set; }

        /// <summary>
        /// Whether CreationTime is set.
        /// </summary>
        internal bool IsSetCreationTime() { return this.CreationTime.HasValue; }

        /// <summary>
        /// Gets and sets the property EventBusArn.
        /// </summary>
        public string EventBusArn { get; set; }

        /// <summary>
        /// Whether EventBusArn is set.
        /// </summary>
        internal bool IsSetEventBusArn() { return this.EventBusArn != null; }

        /// <summary>
        /// Gets and sets the property EventSourceAccountId.
        /// </summary>
        public string EventSourceAccountId { get; set; }

        /// <summary>
        /// Whether EventSourceAccountId is set.
        /// </summary>
        internal bool IsSetEventSourceAccountId() { return this.EventSourceAccountId != null; }

        /// <summary>
        /// Gets and sets the property EventSourceArn.
        /// </summary>
        public string EventSourceArn { get; set; }

        /// <summary>
        /// Whether EventSourceArn is set.
        /// </summary>
        internal bool IsSetEventSourceArn() { return this.EventSourceArn != null; }

        /// <summary>
        /// Gets and sets the property LastModifiedTime.
        /// </summary>
        public DateTime? LastModifiedTime { get; set; }

        /// <summary>
        /// Whether LastModifiedTime is set.
        /// </summary>
        internal bool IsSetLastModifiedTime() { return this.LastModifiedTime.HasValue; }

        /// <summary>
        /// Gets and sets the property Name.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Whether Name is set.
        /// </summary>
        internal bool IsSetName() { return this.Name != null; }

        /// <summary>
        /// Gets and sets the property Revoked.
        /// </summary>
        public bool? Revoked { get; set; }

        /// <summary>
        /// Whether Revoked is set.
        /// </summary>
        internal bool IsSetRevoked() { return this.Revoked.HasValue; }

        /// <summary>
        /// Gets and sets the property State.
        /// </summary>
        public EventSourceState State { get; set; }

        /// <summary>
        /// Whether State is set.
        /// </summary>
        internal bool IsSetState() { return this.State != null; }

        /// <summary>
        /// Gets and sets the property Type.
        /// </summary>
        public EventSourceType Type { get; set; }

        /// <summary>
        /// Whether Type is set.
        /// </summary>
        internal bool IsSetType() { return this.Type != null; }
    }
}
