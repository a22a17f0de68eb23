using System.Threading;
using Amazon.Runtime.Internal.Auth;
using Amazon.Runtime.Internal.Transform;

namespace Amazon.Runtime.Internal
{
    /// <summary>
    /// The request side of a call.
    /// </summary>
    public class RequestContext : IRequestContext
    {
        /// <summary>
        /// Constructs the context.
        /// </summary>
        /// <param name="isAsync">Whether the call was made through an async method.</param>
        public RequestContext(bool isAsync)
        {
            this.IsAsync = isAsync;
        }

        /// <summary>Whether the call was made through an async method.</summary>
        public bool IsAsync { get; }

        /// <inheritdoc/>
        public IClientConfig ClientConfig { get; set; }

        /// <inheritdoc/>
        public AmazonWebServiceRequest OriginalRequest { get; set; }

        /// <inheritdoc/>
        public IRequest Request { get; set; }

        /// <inheritdoc/>
        public IMarshaller<IRequest, AmazonWebServiceRequest> Marshaller { get; set; }

        /// <inheritdoc/>
        public ResponseUnmarshaller Unmarshaller { get; set; }

        /// <inheritdoc/>
        public BELLATIACredentials Credentials { get; set; }

        /// <inheritdoc/>
        public ISigner Signer { get; set; }

        /// <inheritdoc/>
        public CancellationToken CancellationToken { get; set; }
    }
}
