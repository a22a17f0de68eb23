using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.NetworkSecurityManager.Model
{
    /// <summary>
    /// Container for the parameters to the DeleteRule operation.
    /// Permanently deletes a rule — that is, the rule itself and all of its associated templates.
    ///  Rules currently in use by a policy cannot be deleted; attempting to do so will result
    /// in a conflict error. 
    /// </summary>
    public partial class DeleteRuleRequest : AmazonNetworkSecurityManagerRequest
    {
        /// <summary>
        /// Gets and sets the property RuleIdentifier.
        /// <para>
        /// A unique identifier of the rule to be deleted.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=1010)]
        public string RuleIdentifier { get; set; }

        // Check to see if RuleIdentifier property is set
        internal bool IsSetRuleIdentifier()
        {
            // This tests presence only, not length. An empty RuleIdentifier still reports as set,
            // even though the attribute requires 1 to 1010 characters.
            return this.RuleIdentifier != null;
        }
    }
}
