using System.Collections.Generic;

using Amazon.Runtime.Internal;

namespace Amazon.EventBridgeV2.Internal
{
    /// <summary>
    /// Customizations for the service model
    /// </summary>
    public class AmazonEventBridgeV2Metadata : IServiceMetadata
    {
        /// <summary>
        /// The service name of the endpoint prefix for the service. This is never null.
        /// </summary>
        public string ServiceId { get => "EventBridgeV2"; }

        /// <summary>
        /// A dictionary of service operation name mapping.
        /// </summary>
        public IDictionary<string, string> OperationNameMapping => new Dictionary<string, string>(0);
    }
}
