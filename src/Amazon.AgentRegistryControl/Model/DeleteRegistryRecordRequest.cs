using System.ComponentModel;
using System.Linq;
using Amazon.AgentRegistryControl.Model;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.AgentRegistryControl.Model
{
    /// <summary>
    /// Container for the parameters to the DeleteRegistryRecord operation.
    /// Deletes a record from a registry by record identifier. Removes all curation
    /// state.
    /// </summary>
    public partial class DeleteRegistryRecordRequest : AmazonAgentRegistryControlRequest
    {
        /// <summary>
        /// Gets and sets the property RecordId. 
        /// <para>
        /// The record identifier of the record to delete.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=2048)]
        public string RecordId { get; set; }
        // Check to see if RecordId property is set
        internal bool IsSetRecordId()
        {
            // Only null counts as unset. An empty string passes this check even though the
            // declared minimum length is 1.
            return this.RecordId != null;
        }

        /// <summary>
        /// Gets and sets the property RegistryId. 
        /// <para>
        /// The unique identifier of the registry containing the record.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=2048)]
        public string RegistryId { get; set; }
        // Check to see if RegistryId property is set
        internal bool IsSetRegistryId()
        {
            // Both RegistryId and RecordId are required, so a request with either one null is
            // incomplete.
            return this.RegistryId != null;
        }

    }
}
