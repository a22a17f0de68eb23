using System;
using System.Collections.Generic;
using System.IO;

namespace Amazon.Runtime.Internal
{
    /// <summary>
    /// The HTTP request a marshaller builds from a request object.
    /// </summary>
    public interface IRequest
    {
        /// <summary>The request object this was built from.</summary>
        AmazonWebServiceRequest OriginalRequest { get; }

        /// <summary>The service the request is for, e.g. "Amazon.ElementalInference".</summary>
        string ServiceName { get; }

        /// <summary>The operation's name, taken from the request object's type.</summary>
        string RequestName { get; }

        /// <summary>The HTTP headers.</summary>
        IDictionary<string, string> Headers { get; }

        /// <summary>Query or form parameters.</summary>
        IDictionary<string, string> Parameters { get; }

        /// <summary>Multi-valued query parameters: each value goes into the query string as its own name=value pair.</summary>
        IDictionary<string, List<string>> ParameterCollection { get; }

        /// <summary>The HTTP method.</summary>
        string HttpMethod { get; set; }

        /// <summary>The path template, e.g. "/v1/feed/{id}".</summary>
        string ResourcePath { get; set; }

        /// <summary>The values of the path template's placeholders, keyed as "{id}".</summary>
        IDictionary<string, string> PathResources { get; }

        /// <summary>Fills a placeholder of the path template.</summary>
        void AddPathResource(string key, string value);

        /// <summary>The body, or null for none.</summary>
        Stream ContentStream { get; set; }

        /// <summary>When true the parameters go into the query string, not the body.</summary>
        bool UseQueryString { get; set; }

        /// <summary>The endpoint the request is sent to, once resolved.</summary>
        Uri Endpoint { get; set; }

        /// <summary>A region that replaces the client's for this request.</summary>
        RegionEndpoint AlternateEndpoint { get; set; }
    }
}
