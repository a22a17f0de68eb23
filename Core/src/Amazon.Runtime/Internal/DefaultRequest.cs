/*
 * Holds one outgoing request as the pipeline builds it: headers, query parameters, path resources,
 * body, method and endpoint. Header names match ignoring case, so a signer setting "Host"
 * overwrites "host", and parameters keep ordinal key order.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Amazon.Runtime.Internal
{
    /// <summary>
    /// The plain IRequest.
    /// </summary>
    public class DefaultRequest : IRequest
    {
        /// <summary>
        /// Constructs a request for the given request object and service.
        /// </summary>
        public DefaultRequest(AmazonWebServiceRequest request, string serviceName)
        {
            // A null request object is refused, since its type name is needed for RequestName.
            if (request == null)
                throw new ArgumentNullException(nameof(request));
            this.OriginalRequest = request;
            this.ServiceName = serviceName;
            var name = request.GetType().Name;
            // A trailing "Request" is cut off: "ListThingsRequest" gives "ListThings", and a type
            // named just "Request" gives an empty name; other names stay whole.
            this.RequestName = name.EndsWith("Request", StringComparison.Ordinal) ? name.Substring(0, name.Length - "Request".Length) : name;
        }

        /// <inheritdoc/>
        public AmazonWebServiceRequest OriginalRequest { get; }

        /// <inheritdoc/>
        public string ServiceName { get; }

        /// <inheritdoc/>
        public string RequestName { get; }

        /// <inheritdoc/>
        public IDictionary<string, string> Headers { get; } = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        /// <inheritdoc/>
        public IDictionary<string, string> Parameters { get; } = new SortedDictionary<string, string>(StringComparer.Ordinal);

        /// <inheritdoc/>
        public IDictionary<string, List<string>> ParameterCollection { get; } = new SortedDictionary<string, List<string>>(StringComparer.Ordinal);

        /// <inheritdoc/>
        public string HttpMethod { get; set; } = "POST";

        /// <inheritdoc/>
        public string ResourcePath { get; set; }

        /// <inheritdoc/>
        public IDictionary<string, string> PathResources { get; } = new Dictionary<string, string>(StringComparer.Ordinal);

        /// <inheritdoc/>
        public void AddPathResource(string key, string value)
        {
            // Dictionary.Add throws ArgumentException on a key already added, so each path
            // resource can be set only once.
            this.PathResources.Add(key, value);
        }

        /// <inheritdoc/>
        public Stream ContentStream { get; set; }

        /// <inheritdoc/>
        public bool UseQueryString { get; set; }

        /// <inheritdoc/>
        public Uri Endpoint { get; set; }

        /// <inheritdoc/>
        public RegionEndpoint AlternateEndpoint { get; set; }
    }
}
