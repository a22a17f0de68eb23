using System.Collections.Generic;

using Amazon.Runtime.Internal;

namespace Amazon.SecurityToken.Internal
{
    /// <summary>
    /// Customizations for the service model
    /// </summary>
    public class AmazonSecurityTokenServiceMetadata : IServiceMetadata
    {
        /// <summary>
        /// The service's id.
        /// </summary>
        public string ServiceId { get => "STS"; }

        /// <summary>
        /// A dictionary of service operation name mapping.
        /// </summary>
        public IDictionary<string, string> OperationNameMapping => new Dictionary<string, string>(0);
    }
}
