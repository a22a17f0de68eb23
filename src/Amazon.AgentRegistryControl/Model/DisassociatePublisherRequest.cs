using System.ComponentModel;
using System.Linq;
using Amazon.AgentRegistryControl.Model;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.AgentRegistryControl.Model
{
    /// <summary>
    /// Container for the parameters to the DisassociatePublisher operation.
    /// Disassociates a publisher from a registry record. After disassociation, the record
    /// is no longer linked to a publisher identity.
    /// 
    ///  
    /// <para>
    /// This operation clears the record's publisher association. Any publisher references
    /// within the record's descriptor (such as A2A card publisher name or MCP server schema)
    /// are not automatically removed.
    /// </para>
    /// </summary>
    public partial class DisassociatePublisherRequest : AmazonAgentRegistryControlRequest
    {
        /// <summary>
        /// Gets and sets the property RecordArn. 
        /// <para>
        /// The Amazon Resource Name (ARN) of the record to disassociate from its publisher.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=2048)]
        public string RecordArn { get; set; }
        // Check to see if RecordArn property is set
        internal bool IsSetRecordArn()
        {
            // Only null counts as unset. Clearing the association leaves any publisher references
            // inside the record's descriptor in place.
            return this.RecordArn != null;
        }

    }
}
