using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;

namespace Amazon.Runtime.Internal.Transform
{
    /// <summary>
    /// The status and headers of an HttpClient answer, copied out of it.
    /// </summary>
    public class HttpWebResponseData : IWebResponseData
    {
        private readonly Dictionary<string, string> _headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// Copies the status and the headers (content headers too) of the answer.
        /// </summary>
        public HttpWebResponseData(HttpResponseMessage response)
        {
            this.StatusCode = response.StatusCode;
            foreach (var header in response.Headers.Concat(response.Content.Headers))
                _headers[header.Key] = string.Join(",", header.Value);
        }

        /// <inheritdoc/>
        public HttpStatusCode StatusCode { get; }

        /// <inheritdoc/>
        public bool IsHeaderPresent(string headerName)
        {
            return _headers.ContainsKey(headerName);
        }

        /// <inheritdoc/>
        public string GetHeaderValue(string headerName)
        {
            return _headers.TryGetValue(headerName, out var value) ? value : null;
        }
    }
}
