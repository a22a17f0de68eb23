using System.Collections.Generic;

using Amazon.Runtime.Internal;

namespace Amazon.LambdaCore.Internal
{
    /// <summary>
    /// Customizations for the service model
    /// </summary>
    public class AmazonLambdaCoreMetadata : IServiceMetadata
    {
        /// <summary>
        /// The service name of the endpoint prefix for the service. This is never null.
        /// </summary>
        public string ServiceId { get => "LambdaCore"; }

        /// <summary>
        /// A dictionary of service operation name mapping.
        /// </summary>
        public IDictionary<string, string> OperationNameMapping => new Dictionary<string, string>(0);
    }
}
