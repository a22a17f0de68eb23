using System.ComponentModel;
using System.Linq;
using Amazon.AgentRegistryControl.Model;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.AgentRegistryControl.Model
{
    /// <summary>
    /// Container for the parameters to the DeletePublisher operation.
    /// Deletes a publisher from a registry. Removes the publisher's identity, domain
    /// challenge, and verification state.
    /// 
    ///  
    /// <para>
    /// If the publisher is referenced by existing registry records, the operation fails
    /// with a <c>DependencyException</c>.
    /// </para>
    /// </summary>
    public partial class DeletePublisherRequest : AmazonAgentRegistryControlRequest
    {
        /// <summary>
        /// Gets and sets the property PublisherArn. 
        /// <para>
        /// The Amazon Resource Name (ARN) of the publisher to delete. The publisher must exist
        /// in the registry and must not be referenced by any registry records.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=2048)]
        public string PublisherArn { get; set; }
        // Check to see if PublisherArn property is set
        internal bool IsSetPublisherArn()
        {
            // Only null marks the ARN as unset. An empty string counts as set even though it falls
            // below the declared minimum of 1. The call fails with DependencyException while any
            // record still references the publisher.
            return this.PublisherArn != null;
        }

    }
}
