using Amazon.Runtime.Internal;

namespace Amazon.EventBridgeV2.Model
{
    /// <summary>
    /// Container for the parameters to the UpdateEventSource operation.
    /// Updates the specified event source.
    /// </summary>
    public partial class UpdateEventSourceRequest : AmazonEventBridgeV2Request
    {
        /// <summary>
        /// Gets and sets the property Configuration. 
        /// <para>
        /// Configuration Information that needs to be associated with the event source.
        /// </para>
        /// </summary>
        public EventSourceConfiguration Configuration { get; set; }

        // Check to see if Configuration property is set
        internal bool IsSetConfiguration()
        {
            // Optional. Null leaves the configuration unset.
            return this.Configuration != null;
        }

        /// <summary>
        /// Gets and sets the property Description. 
        /// <para>
        /// The description for the event source.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Min=0, Max=512)]
        public string Description { get; set; }

        // Check to see if Description property is set
        internal bool IsSetDescription()
        {
            // Min=0, so an empty string is a set value, not an omission.
            return this.Description != null;
        }

        /// <summary>
        /// Gets and sets the property EventSourceArn. 
        /// <para>
        /// The ARN of the event source.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=1011)]
        public string EventSourceArn { get; set; }

        // Check to see if EventSourceArn property is set
        internal bool IsSetEventSourceArn()
        {
            // Required. The source is addressed by ARN only, not by name.
            return this.EventSourceArn != null;
        }

    }
}
