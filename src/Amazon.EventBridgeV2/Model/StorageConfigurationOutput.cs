using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using System;

namespace Amazon.EventBridgeV2.Model
{
    /// <summary>
    /// Configuration settings for the storage of logs in an Amazon EventBridge event bus.
    /// </summary>
    public partial class StorageConfigurationOutput
    {
        /// <summary>
        /// Gets and sets the property RetentionPeriodInDays. 
        /// <para>
        /// Specifies the number of days to retain logs in the event bus. This determines how
        /// long the logs will be stored before they are deleted. When the RetentionPeriodInDays
        /// is set to place_holder, this indicates Infinite log retention (no expiration).
        /// </para>
        /// </summary>
        [BELLATIAProperty(Min=1, Max=365)]
        public int? RetentionPeriodInDays { get; set; }

        // Check to see if RetentionPeriodInDays property is set
        internal bool IsSetRetentionPeriodInDays()
        {
            // Same 1 to 365 range as the input type. A null value means no retention period was
            // returned.
            return this.RetentionPeriodInDays.HasValue;
        }

        /// <summary>
        /// Gets and sets the property RetentionWindowStartTime. 
        /// <para>
        /// The date and time which logs will start to be retained for in the event bus. Logs
        /// within the retention window will be stored for <code>RetentionPeriodInDays.</code>
        /// Logs occurring before the retention window will be permanently deleted. <code>RetentionWindowStartTime</code>
        /// will reset its value each time a  <code>StorageConfiguration</code> is modified.
        /// </para>
        /// </summary>
        public DateTime? RetentionWindowStartTime { get; set; }

        // Check to see if RetentionWindowStartTime property is set
        internal bool IsSetRetentionWindowStartTime()
        {
            // The value resets whenever the storage configuration is modified, so a value read
            // before an update can be stale afterwards. Null means none was returned.
            return this.RetentionWindowStartTime.HasValue;
        }

    }
}
