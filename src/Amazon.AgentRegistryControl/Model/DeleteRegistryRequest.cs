using System.ComponentModel;
using System.Linq;
using Amazon.AgentRegistryControl.Model;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.AgentRegistryControl.Model
{
    /// <summary>
    /// Container for the parameters to the DeleteRegistry operation.
    /// Deletes a registry and all its contents. This is an asynchronous operation. The
    /// registry transitions to <c>DELETING</c> state and is removed once deletion completes.
    /// 
    ///  
    /// <para>
    /// You must delete all records and publishers within the registry before deleting
    /// the registry itself. The registry's status changes from <c>READY</c> to <c>DELETING</c>.
    /// </para>
    /// <para>
    /// This operation also stops any associated automatic record synchronization and removes
    /// all data within the registry.
    /// </para>
    /// </summary>
    public partial class DeleteRegistryRequest : AmazonAgentRegistryControlRequest
    {
        /// <summary>
        /// Gets and sets the property RegistryId. 
        /// <para>
        /// The unique identifier of the registry to delete.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=2048)]
        public string RegistryId { get; set; }
        // Check to see if RegistryId property is set
        internal bool IsSetRegistryId()
        {
            // Only null counts as unset. Deletion is asynchronous: a successful call leaves the
            // registry in DELETING rather than gone. Its records and publishers must already be
            // deleted.
            return this.RegistryId != null;
        }

    }
}
