using System.Collections.Generic;

using Amazon.Runtime.Internal;

namespace Amazon.LambdaWeb.Internal
{
    /// <summary>
    /// Customizations for the service model
    /// </summary>
    public class AmazonLambdaWebMetadata: IServiceMetadata
    {
        /// <summary>
        /// The service name of the endpoint prefix for the service. This is never null.
        /// </summary>
        /// <remarks>
        /// Must match the value in the model required by the new style endpoint resolution
        /// </remarks>
        public string ServiceId { get => "Lambda Web"; }

        /// <summary>
        /// A dictionary of service operation name mapping.
        /// </summary>
        public IDictionary<string, string> OperationNameMapping => new Dictionary<string, string>(0);
    }
}
