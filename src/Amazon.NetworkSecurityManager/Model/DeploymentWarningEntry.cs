using System.Text.Json.Serialization;

using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.NetworkSecurityManager.Model
{
    /// <summary>
    /// A non-fatal warning surfaced when CreateScope creates the policy as part of deployment.
    /// Currently used to explain why NetworkSecurityManager could not discover an optional
    /// log source and returned an empty group instead.
    /// </summary>
    public partial class DeploymentWarningEntry
    {
        /// <summary>
        /// Gets and sets the property Code.
        /// <para>
        /// A stable string identifier for the warning category (for example, the underlying failure
        /// type) so callers can branch on it without parsing <c>message</c>.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public string? Code { get; set; }

        // Check to see if Code property is set
        internal bool IsSetCode()
        {
            // Null alone marks Code as unset. An empty string still reports as set, even though
            // callers branch on this value.
            return this.Code != null;
        }

        /// <summary>
        /// Gets and sets the property Message.
        /// <para>
        /// A human-readable explanation of why the affected policy was created in a degraded
        /// state and what an operator can do about it.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public string? Message { get; set; }

        // Check to see if Message property is set
        internal bool IsSetMessage()
        {
            // The property is marked Required, yet this still returns false while Message is null.
            // The attribute does not supply a value.
            return this.Message != null;
        }

        /// <summary>
        /// Gets and sets the property PolicyArn.
        /// <para>
        /// The Amazon Resource Name (ARN) of the network security policy the warning applies to.
        /// Always present in a <c>DeploymentWarningEntry</c> — the scope-level warn-only path
        /// never surfaces a warning that isn't tied to a specific policy.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=20, Max=1010)]
        public string? PolicyArn { get; set; }

        // Check to see if PolicyArn property is set
        internal bool IsSetPolicyArn()
        {
            // The attribute allows 20 to 1010 characters, but this check only tests for null. A
            // shorter string therefore still counts as set.
            return this.PolicyArn != null;
        }
    }
}
