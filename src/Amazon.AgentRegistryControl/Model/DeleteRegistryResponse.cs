using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;

namespace Amazon.AgentRegistryControl.Model
{
    public partial class DeleteRegistryResponse : AmazonWebServiceResponse
    {

        /// <summary>
        /// Gets and sets the property Status. 
        /// <para>
        /// The current status of the registry after deletion is initiated. This is typically
        /// <c>DELETING</c>.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public RegistryStatus Status { get; set; }
        // Check to see if Status property is set
        internal bool IsSetStatus()
        {
            // The status type is compared with null, so null means the service sent no status even
            // though the field is required.
            return this.Status != null;
        }

    }
}
