using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;

namespace Amazon.EventBridgeV2.Model
{
    /// <summary>
    /// Configuration settings for the storage of logs in an Amazon EventBridge event bus.
    /// </summary>
    public partial class StorageConfiguration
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
            // HasValue is true for any number, including 0 or values above 365, so this check does
            // not enforce the 1 to 365 range.
            return this.RetentionPeriodInDays.HasValue;
        }

    }
}
