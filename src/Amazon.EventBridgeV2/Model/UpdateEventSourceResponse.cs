using System;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.EventBridgeV2.Model
{
    /// <summary>
    /// Container for the response from the UpdateEventSource operation.
    /// </summary>
    public partial class UpdateEventSourceResponse : AmazonWebServiceResponse
    {
        /// <summary>
        /// Gets and sets the property EventBusArn. 
        /// <para>
        /// The ARN of the Webhook. The event ARN uses a GUID which is embedded in the URL. You
        /// can configure your external system to send to this URL.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Min=1, Max=1011)]
        public string EventBusArn { get; set; }

        // Check to see if EventBusArn property is set
        internal bool IsSetEventBusArn()
        {
            // Every field in this response is optional, so each may be null even after a
            // successful update.
            return this.EventBusArn != null;
        }

        /// <summary>
        /// Gets and sets the property EventSourceArn. 
        /// <para>
        /// The ARN of the event source.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Min=1, Max=1011)]
        public string EventSourceArn { get; set; }

        // Check to see if EventSourceArn property is set
        internal bool IsSetEventSourceArn()
        {
            return this.EventSourceArn != null;
        }

        /// <summary>
        /// Gets and sets the property LastModifiedTime. 
        /// <para>
        /// The date and time this event source was last modified.
        /// </para>
        /// </summary>
        public DateTime? LastModifiedTime { get; set; }

        // Check to see if LastModifiedTime property is set
        internal bool IsSetLastModifiedTime()
        {
            // Null means no timestamp was returned.
            return this.LastModifiedTime.HasValue;
        }

        /// <summary>
        /// Gets and sets the property Name. 
        /// <para>
        /// The name of the event source.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Min=1, Max=256)]
        public string Name { get; set; }

        // Check to see if Name property is set
        internal bool IsSetName()
        {
            return this.Name != null;
        }

        /// <summary>
        /// Gets and sets the property State. 
        /// <para>
        /// The state of the event source.
        /// </para>
        /// </summary>
        public EventSourceState State { get; set; }

        // Check to see if State property is set
        internal bool IsSetState()
        {
            // State is a reference type, so null means no state was returned.
            return State != null;
        }

    }
}
