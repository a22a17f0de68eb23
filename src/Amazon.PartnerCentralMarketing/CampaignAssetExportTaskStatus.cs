using Amazon.Runtime;

namespace Amazon.PartnerCentralMarketing
{
    /// <summary>
    /// Constants used for properties of type CampaignAssetExportTaskStatus: the status of a campaign asset export task.
    /// </summary>
    public class CampaignAssetExportTaskStatus : ConstantClass
    {

        /// <summary>
        /// This constant constructor does not need to be called if the constant
        /// you are attempting to use is already defined as a static instance of
        /// this class.
        /// This constructor should be used to construct constants that are not
        /// defined as statics, for instance if attempting to use a feature that is
        /// newer than the current version of the SDK.
        /// </summary>
        public CampaignAssetExportTaskStatus(string value)
            : base(value)
        {
        }

        /// <summary>
        /// Finds the constant for the unique value.
        /// </summary>
        /// <param name="value">The unique value for the constant</param>
        /// <returns>The constant for the unique value</returns>
        public static CampaignAssetExportTaskStatus FindValue(string value)
        {
            return FindValue<CampaignAssetExportTaskStatus>(value);
        }

        /// <summary>
        /// Utility method to convert strings to the constant class.
        /// </summary>
        /// <param name="value">The string value to convert to the constant class.</param>
        /// <returns></returns>
        public static implicit operator CampaignAssetExportTaskStatus(string value)
        {
            return FindValue(value);
        }
    }
}
