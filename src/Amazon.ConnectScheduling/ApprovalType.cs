/*
 * Defines the two approval modes as string-backed constants; FindValue and the implicit string
 * conversion look a string up through the ConstantClass lookup to get an ApprovalType.
 */
using Amazon.Runtime;

namespace Amazon.ConnectScheduling
{
    public class ApprovalType : ConstantClass
    {
        public static readonly ApprovalType AUTOMATIC = new ApprovalType("AUTOMATIC");
        public static readonly ApprovalType AWAIT_APPROVAL = new ApprovalType("AWAIT_APPROVAL");

        public ApprovalType(string value) : base(value)
        {
        }

        public static ApprovalType FindValue(string value)
        {
            return FindValue<ApprovalType>(value);
        }

        public static implicit operator ApprovalType(string value)
        {
            return FindValue(value);
        }
    }
}
