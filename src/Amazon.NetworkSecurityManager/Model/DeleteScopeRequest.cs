using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.NetworkSecurityManager.Model
{
    /// <summary>
    /// Container for the parameters to the DeleteScope operation.
    /// Removes a scope from Network Security Manager.
    /// </summary>
    public partial class DeleteScopeRequest : AmazonNetworkSecurityManagerRequest
    {
        /// <summary>
        /// Gets and sets the property ScopeIdentifier.
        /// <para>
        /// A unique identifier for the scope.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=1010)]
        public string ScopeIdentifier { get; set; }

        // Check to see if ScopeIdentifier property is set
        internal bool IsSetScopeIdentifier()
        {
            // Null alone means unset. An empty ScopeIdentifier would report as set despite the
            // attribute minimum of 1.
            return this.ScopeIdentifier != null;
        }
    }
}
