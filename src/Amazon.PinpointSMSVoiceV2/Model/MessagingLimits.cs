using System.Collections.Generic;
using System.Xml.Serialization;

using Amazon.PinpointSMSVoiceV2.Model;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.PinpointSMSVoiceV2.Model
{
    /// <summary>
    /// The limits for sending messages.
    /// </summary>
    public partial class MessagingLimits
    {
        /// <summary>
        /// Gets and sets the property DailyMessageCaps. 
        /// <para>
        /// The daily cap for the number of messages sent for this message type.
        /// </para>
        /// </summary>
        public Dictionary<string, long> DailyMessageCaps { get; set; } = BELLATIAConfigs.InitializeCollections ? new Dictionary<string, long>() : null;

        // Check to see if DailyMessageCaps property is set
        internal bool IsSetDailyMessageCaps()
        {
            // With InitializeCollections on, every instance starts with an empty dictionary, so an
            // empty one counts as unset; with it off, the default is null and any assigned
            // dictionary, even empty, counts as set.
            return (this.DailyMessageCaps != null && (this.DailyMessageCaps.Count > 0 || !BELLATIAConfigs.InitializeCollections));
        }

        /// <summary>
        /// Gets and sets the property RateLimits. 
        /// <para>
        /// The transaction per second (TPS) rate limits.
        /// </para>
        /// </summary>
        public Dictionary<string, long> RateLimits { get; set; } = BELLATIAConfigs.InitializeCollections ? new Dictionary<string, long>() : null;

        // Check to see if RateLimits property is set
        internal bool IsSetRateLimits()
        {
            // Same rule as DailyMessageCaps: empty means unset only when InitializeCollections is
            // on, since then empty is the default state.
            return (this.RateLimits != null && (this.RateLimits.Count > 0 || !BELLATIAConfigs.InitializeCollections));
        }
    }
}
