using Amazon.Runtime;

namespace Amazon.OpenSearchMemory.Model
{
    /// <summary>
    /// Constants used for properties of type MemoryType.
    /// </summary>
    public class MemoryType : ConstantClass
    {
        /// <summary>
        /// This constant constructor does not need to be called if the constant
        /// you are attempting to use is already defined as a static instance of
        /// this class.
        /// This constructor should be used to construct constants that are not
        /// defined as statics, for instance if attempting to use a feature that is
        /// newer than the current version of the SDK.
        /// </summary>
        public MemoryType(string value)
            : base(value)
        {
        }

        /// <summary>
        /// Finds the constant for the unique value.
        /// </summary>
        /// <param name="value">The unique value for the constant</param>
        /// <returns>The constant for the unique value</returns>
        public static MemoryType FindValue(string value)
        {
            return FindValue<MemoryType>(value);
        }

        /// <summary>
        /// Utility method to convert strings to the constant class.
        /// </summary>
        /// <param name="value">The string value to convert to the constant class.</param>
        /// <returns></returns>
        public static implicit operator MemoryType(string value)
        {
            return FindValue(value);
        }
    }
}
