using System.ComponentModel;
using Amazon.AgentRegistryControl.Model;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.AgentRegistryControl.Model
{
    /// <summary>
    /// Container for the parameters to the GetPublisher operation.
    /// Retrieves information about a publisher in the registry, including its identity,
    /// domain challenge, and verification status.
    /// </summary>
    public partial class GetPublisherRequest : AmazonAgentRegistryControlRequest
    {
        /// <summary>
        /// Gets and sets the property PublisherArn. 
        /// <para>
        /// The Amazon Resource Name (ARN) of the publisher to retrieve.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=2048)]
        public string PublisherArn { get; set; }
        // Check to see if PublisherArn property is set
        internal bool IsSetPublisherArn()
        {
            // Only null counts as unset. An empty string is treated as set but falls below the
            // declared minimum of 1.
            return this.PublisherArn != null;
        }

    }
}
