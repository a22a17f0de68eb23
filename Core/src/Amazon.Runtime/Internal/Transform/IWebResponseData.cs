using System.Net;

namespace Amazon.Runtime.Internal.Transform
{
    /// <summary>
    /// The status and headers of an HTTP answer.
    /// </summary>
    public interface IWebResponseData
    {
        /// <summary>The HTTP status.</summary>
        HttpStatusCode StatusCode { get; }

        /// <summary>Whether the answer has the header (names compare without case).</summary>
        bool IsHeaderPresent(string headerName);

        /// <summary>The header's value, or null.</summary>
        string GetHeaderValue(string headerName);
    }
}
