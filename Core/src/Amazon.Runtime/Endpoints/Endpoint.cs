namespace Amazon.Runtime.Endpoints
{
    /// <summary>
    /// A resolved endpoint: its URL, and the attributes and headers its rule gave, as JSON.
    /// </summary>
    public class Endpoint
    {
        /// <summary>
        /// Constructs the endpoint.
        /// </summary>
        public Endpoint(string url, string attributesJson, string headersJson)
        {
            this.URL = url;
            this.AttributesJson = attributesJson;
            this.HeadersJson = headersJson;
        }

        /// <summary>The endpoint's URL.</summary>
        public string URL { get; }

        /// <summary>The rule's attributes (e.g. auth schemes), as JSON; empty for none.</summary>
        public string AttributesJson { get; }

        /// <summary>The rule's headers, as JSON; empty for none.</summary>
        public string HeadersJson { get; }
    }
}
