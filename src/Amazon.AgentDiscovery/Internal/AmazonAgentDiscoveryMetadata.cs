using System.Collections.Generic;

using Amazon.Runtime.Internal;

namespace Amazon.AgentDiscovery.Internal
{
    /// <summary>
    /// Customizations for the service model
    /// </summary>
    public class AmazonAgentDiscoveryMetadata : IServiceMetadata
    {
        /// <summary>
        /// The service name of the endpoint prefix for the service. This is never null.
        /// </summary>
        public string ServiceId { get => "AgentDiscovery"; }

        /// <summary>
        /// A dictionary of service operation name mapping.
        /// </summary>
        public IDictionary<string, string> OperationNameMapping => new Dictionary<string, string>(0);
    }
}
