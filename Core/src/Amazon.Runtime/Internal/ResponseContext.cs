using System.IO;
using Amazon.Runtime.Internal.Transform;

namespace Amazon.Runtime.Internal
{
    /// <summary>
    /// The answer side of a call.
    /// </summary>
    public class ResponseContext : IResponseContext
    {
        /// <inheritdoc/>
        public AmazonWebServiceResponse Response { get; set; }

        /// <inheritdoc/>
        public IWebResponseData HttpResponse { get; set; }

        /// <inheritdoc/>
        public Stream ResponseBody { get; set; }
    }
}
