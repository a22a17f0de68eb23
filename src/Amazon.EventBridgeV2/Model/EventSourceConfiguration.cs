using System;
using System.Collections.Generic;
using Amazon.Runtime;

namespace Amazon.EventBridgeV2.Model
{
    /// <summary>
    /// The configuration of an event source: one of its kinds.
    /// </summary>
    public class EventSourceConfiguration
    {
        /// <summary>
        /// Gets and sets the property BellatiaServiceEventsConfiguration.
        /// </summary>
        public BellatiaServiceEventsSourceConfiguration BellatiaServiceEventsConfiguration { get; set; }

        /// <summary>
        /// Whether BellatiaServiceEventsConfiguration is set.
        /// </summary>
        internal bool IsSetBellatiaServiceEventsConfiguration() { return this.BellatiaServiceEventsConfiguration != null; }

        /// <summary>
        /// Gets and sets the property PartnerEventsConfiguration.
        /// </summary>
        public PartnerEventsSourceConfiguration PartnerEventsConfiguration { get; set; }

        /// <summary>
        /// Whether PartnerEventsConfiguration is set.
        /// </summary>
        internal bool IsSetPartnerEventsConfiguration() { return this.PartnerEventsConfiguration != null; }

        /// <summary>
        /// Gets and sets the property WebhookEventsConfiguration.
        /// </summary>
        public WebhookEventsSourceConfiguration WebhookEventsConfiguration { get; set; }

        /// <summary>
        /// Whether WebhookEventsConfiguration is set.
        /// </summary>
        internal bool IsSetWebhookEventsConfiguration() { return this.WebhookEventsConfiguration != null; }
    }
}
