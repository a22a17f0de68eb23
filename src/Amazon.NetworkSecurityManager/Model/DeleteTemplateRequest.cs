using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.NetworkSecurityManager.Model
{
    /// <summary>
    /// Container for the parameters to the DeleteTemplate operation.
    /// Removes both a rule and all of its associated templates.
    /// </summary>
    public partial class DeleteTemplateRequest : AmazonNetworkSecurityManagerRequest
    {
        /// <summary>
        /// Gets and sets the property TemplateIdentifier.
        /// <para>
        /// A unique identifier for the template to be deleted.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=1010)]
        public string TemplateIdentifier { get; set; }

        // Check to see if TemplateIdentifier property is set
        internal bool IsSetTemplateIdentifier()
        {
            // Only null is unset. This check does not apply the 1 to 1010 character bounds, so an
            // empty identifier still counts as set.
            return this.TemplateIdentifier != null;
        }
    }
}
