using System;
using System.Collections.Generic;
using Amazon.Runtime;

namespace Amazon.EventBridgeV2.Model
{
    /// <summary>
    /// Container for the parameters to the PutEvents operation.
    /// Sends events to an event bus.
    /// </summary>
    public class PutEventsRequest : AmazonEventBridgeV2Request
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
        /// Gets and sets the property Entries.
        /// </summary>
        [BELLATIAProperty(Required = true, Min = 1, Max = 100)]
        public List<PutEventsRequestEntry> Entries { get; set; } = BELLATIAConfigs.InitializeCollections ? new List<PutEventsRequestEntry>() : null;

        /// <summary>
        /// Whether Entries is set (with InitializeCollections on, an empty collection is not).
        /// </summary>
        internal bool IsSetEntries() { return this.Entries != null && (this.Entries.Count > 0 || !BELLATIAConfigs.InitializeCollections); }

        /// <summary>
        /// Gets and sets the property EventBusArn.
        /// </summary>
        [BELLATIAProperty(Required = true, Min = 1, Max = 1011)]
        public string EventBusArn { get; set; }

        /// <summary>
        /// Whether EventBusArn is set.
        /// </summary>
        internal bool IsSetEventBusArn() { return this.EventBusArn != null; }
    }
}
