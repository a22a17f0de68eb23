using System.Xml.Serialization;
using System.Text.Json.Serialization;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.EventBridgeV2.Model
{
    /// <summary>
    /// Contains system-level metadata for the event. Includes optional parameters for
    /// event deduplication and ordering.
    /// </summary>
    public class PutEventsSystemMetadata
    {
        /// <summary>
        /// Gets and sets the property DeduplicationId.
        /// </summary>
        [BELLATIAProperty(Min = 1, Max = 128)]
        public string DeduplicationId { get; set; }

        /// <summary>
        /// DeduplicationId is optional and 1 to 128 characters; only null counts as unset.
        /// </summary>
        internal bool IsSetDeduplicationId() { return this.DeduplicationId != null; }

        /// <summary>
        /// Gets and sets the property EventGroupId.
        /// </summary>
        [BELLATIAProperty(Min = 1, Max = 128)]
        public string EventGroupId { get; set; }

        /// <summary>
        /// EventGroupId follows the same rule: optional, 1 to 128 characters, and an empty string
        /// counts as set.
        /// </summary>
        internal bool IsSetEventGroupId() { return this.EventGroupId != null; }
    }
}
