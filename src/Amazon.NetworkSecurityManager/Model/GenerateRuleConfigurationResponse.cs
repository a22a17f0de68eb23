using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.NetworkSecurityManager.Model
{
    /// <summary>
    /// This is the response object from the GenerateRuleConfiguration operation.
    /// </summary>
    public partial class GenerateRuleConfigurationResponse : AmazonWebServiceResponse
    {
        /// <summary>
        /// Gets and sets the property Configuration.
        /// <para>
        /// The structured rule configuration in the engine-native representation (for example,
        /// a Suricata rule document).
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Max=32768)]
        public string? Configuration { get; set; }

        // Check to see if Configuration property is set
        internal bool IsSetConfiguration()
        {
            // Only null means unset. An empty string still counts as set, and this check does not
            // apply the 32768-character limit from the attribute.
            return this.Configuration != null;
        }

        /// <summary>
        /// Gets and sets the property Description.
        /// <para>
        /// A human-readable description the system derived for the rule. May be omitted for
        /// rules where the engine description is empty.
        /// </para>
        /// </summary>
        public string? Description { get; set; }

        // Check to see if Description property is set
        internal bool IsSetDescription()
        {
            // A null Description reads as omitted, which is the case where the engine has no
            // description. An empty string would still report as set.
            return this.Description != null;
        }
    }
}
