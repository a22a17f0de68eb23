using System.ComponentModel;
using Amazon.AgentRegistryControl.Model;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.AgentRegistryControl.Model
{
    /// <summary>
    /// Container for the parameters to the GetRegistry operation.
    /// Retrieves an existing registry. Returns the registry's configuration including discovery
    /// settings, encryption configuration, and approval requirements.
    /// </summary>
    public partial class GetRegistryRequest : AmazonAgentRegistryControlRequest
    {
        /// <summary>
        /// Gets and sets the property RegistryId. 
        /// <para>
        /// The unique identifier of the registry to retrieve.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=2048)]
        public string RegistryId { get; set; }
        // Check to see if RegistryId property is set
        internal bool IsSetRegistryId()
        {
            // Only null counts as unset. An empty string passes this check although the declared
            // minimum is 1.
            return this.RegistryId != null;
        }

    }
}
