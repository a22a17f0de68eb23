using System;
using System.Collections.Generic;
using Amazon.Runtime;

namespace Amazon.EventBridgeV2.Model
{
    /// <summary>
    /// The parameters of an event bus target.
    /// </summary>
    public class EventBusV2Parameters
    {
        /// <summary>
        /// Gets and sets the property DeduplicationConfiguration.
        /// </summary>
        public DeduplicationConfiguration DeduplicationConfiguration { get; set; }

        /// <summary>
        /// Whether DeduplicationConfiguration is set.
        /// </summary>
        internal bool IsSetDeduplicationConfiguration() { return this.DeduplicationConfiguration != null; }

        /// <summary>
        /// Gets and sets the property Metadata.
        /// </summary>
        public Dictionary<string, string> Metadata { get; set; } = BELLATIAConfigs.InitializeCollections ? new Dictionary<string, string>() : null;

        /// <summary>
        /// Whether Metadata is set (with InitializeCollections on, an empty collection is not).
        /// </summary>
        internal bool IsSetMetadata() { return this.Metadata != null && (this.Metadata.Count > 0 || !BELLATIAConfigs.InitializeCollections); }

        /// <summary>
        /// Gets and sets the property SystemMetadata.
        /// </summary>
        public EventBusV2SystemMetadata SystemMetadata { get; set; }

        /// <summary>
        /// Whether SystemMetadata is set.
        /// </summary>
        internal bool IsSetSystemMetadata() { return this.SystemMetadata != null; }
    }
}
