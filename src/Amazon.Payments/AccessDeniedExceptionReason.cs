using Amazon.Runtime;

namespace Amazon.Payments
{
    /// <summary>
    /// Reason codes for AccessDeniedException
    /// </summary>
    public class AccessDeniedExceptionReason : ConstantClass
    {
        /// <summary>
        /// The AccessDeniedExceptionReason of INVALID_ACCOUNT_STATE
        /// </summary>
        public static readonly AccessDeniedExceptionReason INVALID_ACCOUNT_STATE = new AccessDeniedExceptionReason("INVALID_ACCOUNT_STATE");
        /// <summary>
        /// The AccessDeniedExceptionReason of NOT_AUTHORIZED
        /// </summary>
        public static readonly AccessDeniedExceptionReason NOT_AUTHORIZED = new AccessDeniedExceptionReason("NOT_AUTHORIZED");
        /// <summary>
        /// The AccessDeniedExceptionReason of OTHER
        /// </summary>
        public static readonly AccessDeniedExceptionReason OTHER = new AccessDeniedExceptionReason("OTHER");

        /// <summary>
        /// Constructs a new AccessDeniedExceptionReason object.
        /// Callers should use the static methods to create new instances,
        /// e.g. Language.FindValue
        /// </summary>
        public AccessDeniedExceptionReason(string value) : base(value) {}

        /// <summary>
        /// Finds the constant for the unique value.
        /// </summary>
        /// <param name="value">The unique value for the constant</param>
        /// <returns>The constant for the unique value</returns>
        public static AccessDeniedExceptionReason FindValue(string value)
        {
            // Known values return the shared constant; an unknown string still yields a value, so
            // new reason codes from the service do not break parsing.
            return FindValue<AccessDeniedExceptionReason>(value);
        }

        /// <summary>
        /// Utility method to convert strings to AccessDeniedExceptionReason
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static implicit operator AccessDeniedExceptionReason(string value) 
        {
            // Implicit conversion means a plain string can be compared or assigned where a reason
            // is expected; it goes through the same lookup as FindValue.
            return FindValue(value);
        }
    }
}
