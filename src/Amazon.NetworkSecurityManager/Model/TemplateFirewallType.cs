using Amazon.Runtime;

namespace Amazon.NetworkSecurityManager.Model
{
    /// <summary>
    /// Constants used for properties of type TemplateFirewallType.
    /// </summary>
    public class TemplateFirewallType : ConstantClass
    {
        /// <summary>
        /// Constant COMBINED for TemplateFirewallType
        /// </summary>
        public static readonly TemplateFirewallType COMBINED = new TemplateFirewallType("COMBINED");
        /// <summary>
        /// Constant PERIMETER for TemplateFirewallType
        /// </summary>
        public static readonly TemplateFirewallType PERIMETER = new TemplateFirewallType("PERIMETER");
        /// <summary>
        /// Constant TRANSITGATEWAY for TemplateFirewallType
        /// </summary>
        public static readonly TemplateFirewallType TRANSITGATEWAY = new TemplateFirewallType("TRANSITGATEWAY");

        /// <summary>
        /// This constant constructor does not need to be called if the constant
        /// you are attempting to use is already defined as a static instance of
        /// this class.
        /// This constructor should be used to construct constants that are not
        /// defined as statics, for instance if attempting to use a feature that is
        /// newer than the current version of the SDK.
        /// </summary>
        public TemplateFirewallType(string value)
            : base(value)
        {
        }

        /// <summary>
        /// Finds the constant for the unique value.
        /// </summary>
        /// <param name="value">The unique value for the constant</param>
        /// <returns>The constant for the unique value</returns>
        public static TemplateFirewallType FindValue(string value)
        {
            return FindValue<TemplateFirewallType>(value);
        }

        /// <summary>
        /// Utility method to convert strings to the constant class.
        /// </summary>
        /// <param name="value">The string value to convert to the constant class.</param>
        /// <returns></returns>
        public static implicit operator TemplateFirewallType(string value)
        {
            return FindValue(value);
        }
    }
}
