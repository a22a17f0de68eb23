using System;
using System.Collections.Generic;
using Amazon.Runtime;

namespace Amazon.EventBridgeV2.Model
{
    /// <summary>
    /// Details of an event source.
    /// </summary>
    public class EventSourceDetails
    {
        /// <summary>
        /// Gets and sets the property WebhookDetails.
        /// </summary>
        public WebhookDetails WebhookDetails { get; set; }

        /// <summary>
        /// Whether WebhookDetails is set.
        /// </summary>
        internal bool IsSetWebhookDetails() { return this.WebhookDetails != null; }
    }
}
