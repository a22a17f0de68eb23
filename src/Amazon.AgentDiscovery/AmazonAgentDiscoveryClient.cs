using System.Threading;
using System.Threading.Tasks;

using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.AgentDiscovery.Model;
using Amazon.AgentDiscovery.Internal;
using Amazon.AgentDiscovery.Model.Internal.MarshallTransformations;

namespace Amazon.AgentDiscovery
{
    /// <summary>
    /// Implementation for accessing AgentDiscovery. It holds the search its paginator calls; the
    /// requests go through the runtime pipeline with the operation's marshaller and unmarshaller.
    /// </summary>
    public partial class AmazonAgentDiscoveryClient : AmazonServiceClient, IAmazonAgentDiscovery
    {
        private static IServiceMetadata serviceMetadata = new AmazonAgentDiscoveryMetadata();
        IAgentDiscoveryPaginatorFactory _paginators;

        /// <summary>
        /// Paginators for the service
        /// </summary>
        public IAgentDiscoveryPaginatorFactory Paginators
        {
            get
            {
                if (this._paginators == null)
                {
                    this._paginators = new AgentDiscoveryPaginatorFactory(this);
                }

                return this._paginators;
            }
        }

        #region Constructors

        /// <summary>
        /// Constructs AmazonAgentDiscoveryClient with the credentials of the environment.
        /// </summary>
        /// <param name="config">The AmazonAgentDiscoveryClient Configuration Object</param>
        public AmazonAgentDiscoveryClient(AmazonAgentDiscoveryConfig config)
            : base(config) {}

        /// <summary>
        /// Constructs AmazonAgentDiscoveryClient with BELLATIA Credentials
        /// </summary>
        /// <param name="credentials">BELLATIA Credentials</param>
        /// <param name="clientConfig">The AmazonAgentDiscoveryClient Configuration Object</param>
        public AmazonAgentDiscoveryClient(BELLATIACredentials credentials, AmazonAgentDiscoveryConfig clientConfig)
            : base(credentials, clientConfig) {}

        /// <summary>
        /// Constructs AmazonAgentDiscoveryClient with BELLATIA Access Key ID and BELLATIA Secret Key
        /// </summary>
        /// <param name="bellatiaAccessKeyId">BELLATIA Access Key ID</param>
        /// <param name="bellatiaSecretAccessKey">BELLATIA Secret Access Key</param>
        /// <param name="clientConfig">The AmazonAgentDiscoveryClient Configuration Object</param>
        public AmazonAgentDiscoveryClient(string bellatiaAccessKeyId, string bellatiaSecretAccessKey, AmazonAgentDiscoveryConfig clientConfig)
            : base(bellatiaAccessKeyId, bellatiaSecretAccessKey, clientConfig) {}

        /// <summary>
        /// Constructs AmazonAgentDiscoveryClient with BELLATIA Access Key ID, BELLATIA Secret Key and BELLATIA Session Token.
        /// </summary>
        /// <param name="bellatiaAccessKeyId">BELLATIA Access Key ID</param>
        /// <param name="bellatiaSecretAccessKey">BELLATIA Secret Access Key</param>
        /// <param name="bellatiaSessionToken">BELLATIA Session Token</param>
        /// <param name="clientConfig">The AmazonAgentDiscoveryClient Configuration Object</param>
        public AmazonAgentDiscoveryClient(string bellatiaAccessKeyId, string bellatiaSecretAccessKey, string bellatiaSessionToken, AmazonAgentDiscoveryConfig clientConfig)
            : base(bellatiaAccessKeyId, bellatiaSecretAccessKey, bellatiaSessionToken, clientConfig) {}

        #endregion

        /// <summary>
        /// Capture metadata for the service.
        /// </summary>
        protected override IServiceMetadata ServiceMetadata
        {
            get { return serviceMetadata; }
        }

        /// <summary>
        /// Searches one page of the public records.
        /// </summary>
        public virtual Task<SearchPublicRecordsResponse> SearchPublicRecordsAsync(SearchPublicRecordsRequest request, CancellationToken cancellationToken = default(CancellationToken))
        {
            var options = new InvokeOptions();
            options.RequestMarshaller = SearchPublicRecordsRequestMarshaller.Instance;
            options.ResponseUnmarshaller = SearchPublicRecordsResponseUnmarshaller.Instance;

            return InvokeAsync<SearchPublicRecordsResponse>(request, options, cancellationToken);
        }
    }
}
