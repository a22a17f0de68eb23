using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Amazon.Runtime.Internal;

namespace Amazon.AccountAccess.Internal
{
    /// <summary>
    /// Implements IServiceMetadata for AccountAccess.
    /// </summary>
    public class AmazonAccountAccessMetadata : IServiceMetadata
    {
        /// <summary>
        /// Operation name mappings. This service has none, so the map is empty.
        /// </summary>
        public IDictionary<string, string> OperationNameMapping
        {
            get
            {
                // A new empty map is returned on each read, so callers that mutate it affect
                // nothing shared.
                return new Dictionary<string, string>(0);
            }
        }

        /// <summary>
        /// Gets service id
        /// </summary>
        public string ServiceId
        {
            // This id names the service for the runtime and must match the service's published
            // identifier.
            get { return "Account Access"; }
        }
    }
}
