using System.ComponentModel;
using Amazon.AgentRegistryControl.Model;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.AgentRegistryControl.Model
{
    /// <summary>
    /// Container for the parameters to the GetRegistryRecord operation.
    /// Retrieves information about a specific record in a registry.
    /// </summary>
    public partial class GetRegistryRecordRequest : AmazonAgentRegistryControlRequest
    {
        /// <summary>
        /// Gets and sets the property RecordId. 
        /// <para>
        /// The record identifier of the record to retrieve.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=2048)]
        public string RecordId { get; set; }
        // Check to see if RecordId property is set
        internal bool IsSetRecordId()
        {
            // Only null counts as unset. An empty string passes here despite the declared minimum
            // length of 1.
            return this.RecordId != null;
        }

        /// <summary>
        /// Gets and sets the property RegistryId. 
        /// <para>
        /// The unique identifier of a registry.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=2048)]
        public string RegistryId { get; set; }
        // Check to see if RegistryId property is set
        internal bool IsSetRegistryId()
        {
            // The record is addressed by both identifiers, so RegistryId must be set alongside
            // RecordId.
            return this.RegistryId != null;
        }

    }
}
