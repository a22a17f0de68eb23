using System.Threading;
using System.Threading.Tasks;

using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.OpenSearchMemory.Model;
using Amazon.OpenSearchMemory.Internal;
using Amazon.OpenSearchMemory.Model.Internal.MarshallTransformations;

namespace Amazon.OpenSearchMemory
{
    /// <summary>
    /// Implementation for accessing OpenSearchMemory. It holds the listings its paginators call;
    /// the requests go through the runtime pipeline with the operation's marshaller and
    /// unmarshaller, and are signed as the service's auth scheme resolver says.
    /// </summary>
    public partial class AmazonOpenSearchMemoryClient : AmazonServiceClient, IAmazonOpenSearchMemory
    {
        private static IServiceMetadata serviceMetadata = new AmazonOpenSearchMemoryMetadata();
        IOpenSearchMemoryPaginatorFactory _paginators;

        /// <summary>
        /// Paginators for the service
        /// </summary>
        public IOpenSearchMemoryPaginatorFactory Paginators
        {
            get
            {
                if (this._paginators == null)
                {
                    this._paginators = new OpenSearchMemoryPaginatorFactory(this);
                }

                return this._paginators;
            }
        }

        #region Constructors

        /// <summary>
        /// Constructs AmazonOpenSearchMemoryClient with the credentials of the environment.
        /// </summary>
        /// <param name="config">The AmazonOpenSearchMemoryClient Configuration Object</param>
        public AmazonOpenSearchMemoryClient(AmazonOpenSearchMemoryConfig config)
            : base(config) {}

        /// <summary>
        /// Constructs AmazonOpenSearchMemoryClient with BELLATIA Credentials
        /// </summary>
        /// <param name="credentials">BELLATIA Credentials</param>
        /// <param name="clientConfig">The AmazonOpenSearchMemoryClient Configuration Object</param>
        public AmazonOpenSearchMemoryClient(BELLATIACredentials credentials, AmazonOpenSearchMemoryConfig clientConfig)
            : base(credentials, clientConfig) {}

        /// <summary>
        /// Constructs AmazonOpenSearchMemoryClient with BELLATIA Access Key ID and BELLATIA Secret Key
        /// </summary>
        /// <param name="bellatiaAccessKeyId">BELLATIA Access Key ID</param>
        /// <param name="bellatiaSecretAccessKey">BELLATIA Secret Access Key</param>
        /// <param name="clientConfig">The AmazonOpenSearchMemoryClient Configuration Object</param>
        public AmazonOpenSearchMemoryClient(string bellatiaAccessKeyId, string bellatiaSecretAccessKey, AmazonOpenSearchMemoryConfig clientConfig)
            : base(bellatiaAccessKeyId, bellatiaSecretAccessKey, clientConfig) {}

        /// <summary>
        /// Constructs AmazonOpenSearchMemoryClient with BELLATIA Access Key ID, BELLATIA Secret Key and BELLATIA Session Token.
        /// </summary>
        /// <param name="bellatiaAccessKeyId">BELLATIA Access Key ID</param>
        /// <param name="bellatiaSecretAccessKey">BELLATIA Secret Access Key</param>
        /// <param name="bellatiaSessionToken">BELLATIA Session Token</param>
        /// <param name="clientConfig">The AmazonOpenSearchMemoryClient Configuration Object</param>
        public AmazonOpenSearchMemoryClient(string bellatiaAccessKeyId, string bellatiaSecretAccessKey, string bellatiaSessionToken, AmazonOpenSearchMemoryConfig clientConfig)
            : base(bellatiaAccessKeyId, bellatiaSecretAccessKey, bellatiaSessionToken, clientConfig) {}

        #endregion

        /// <summary>
        /// Customizes the runtime pipeline: the auth scheme handler runs after the Marshaller, so
        /// it sees the operation's name, and chooses the signer the Signer handler signs with.
        /// </summary>
        /// <param name="pipeline">Runtime pipeline for the current client.</param>
        protected override void CustomizeRuntimePipeline(RuntimePipeline pipeline)
        {
            pipeline.AddHandlerAfter<Marshaller>(new AmazonOpenSearchMemoryAuthSchemeHandler());
        }

        /// <summary>
        /// Capture metadata for the service.
        /// </summary>
        protected override IServiceMetadata ServiceMetadata
        {
            get { return serviceMetadata; }
        }

        /// <summary>
        /// Lists one page of a session's events.
        /// </summary>
        public virtual Task<ListEventsResponse> ListEventsAsync(ListEventsRequest request, CancellationToken cancellationToken = default(CancellationToken))
        {
            var options = new InvokeOptions();
            options.RequestMarshaller = ListEventsRequestMarshaller.Instance;
            options.ResponseUnmarshaller = ListEventsResponseUnmarshaller.Instance;

            return InvokeAsync<ListEventsResponse>(request, options, cancellationToken);
        }

        /// <summary>
        /// Lists one page of a space's memories.
        /// </summary>
        public virtual Task<ListMemoriesResponse> ListMemoriesAsync(ListMemoriesRequest request, CancellationToken cancellationToken = default(CancellationToken))
        {
            var options = new InvokeOptions();
            options.RequestMarshaller = ListMemoriesRequestMarshaller.Instance;
            options.ResponseUnmarshaller = ListMemoriesResponseUnmarshaller.Instance;

            return InvokeAsync<ListMemoriesResponse>(request, options, cancellationToken);
        }
    }
}
