using System.Threading;
using System.Threading.Tasks;

using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.EventBridgeV2.Model;
using Amazon.EventBridgeV2.Internal;
using Amazon.EventBridgeV2.Model.Internal.MarshallTransformations;

namespace Amazon.EventBridgeV2
{
    /// <summary>
    /// Implementation for accessing EventBridgeV2. It holds the listing operation its paginators
    /// call; the requests go through the runtime pipeline with the operation's marshaller and
    /// unmarshaller.
    /// </summary>
    public partial class AmazonEventBridgeV2Client : AmazonServiceClient, IAmazonEventBridgeV2
    {
        private static IServiceMetadata serviceMetadata = new AmazonEventBridgeV2Metadata();
        IEventBridgeV2PaginatorFactory _paginators;

        /// <summary>
        /// Paginators for the service
        /// </summary>
        public IEventBridgeV2PaginatorFactory Paginators
        {
            get
            {
                // Made on first use; every paginator it creates calls this client.
                if (this._paginators == null)
                {
                    this._paginators = new EventBridgeV2PaginatorFactory(this);
                }

                return this._paginators;
            }
        }

        #region Constructors

        /// <summary>
        /// Constructs AmazonEventBridgeV2Client with the credentials of the environment.
        /// </summary>
        /// <param name="config">The AmazonEventBridgeV2Client Configuration Object</param>
        public AmazonEventBridgeV2Client(AmazonEventBridgeV2Config config)
            : base(config) {}

        /// <summary>
        /// Constructs AmazonEventBridgeV2Client with BELLATIA Credentials
        /// </summary>
        /// <param name="credentials">BELLATIA Credentials</param>
        /// <param name="clientConfig">The AmazonEventBridgeV2Client Configuration Object</param>
        public AmazonEventBridgeV2Client(BELLATIACredentials credentials, AmazonEventBridgeV2Config clientConfig)
            : base(credentials, clientConfig) {}

        /// <summary>
        /// Constructs AmazonEventBridgeV2Client with BELLATIA Access Key ID and BELLATIA Secret Key
        /// </summary>
        /// <param name="bellatiaAccessKeyId">BELLATIA Access Key ID</param>
        /// <param name="bellatiaSecretAccessKey">BELLATIA Secret Access Key</param>
        /// <param name="clientConfig">The AmazonEventBridgeV2Client Configuration Object</param>
        public AmazonEventBridgeV2Client(string bellatiaAccessKeyId, string bellatiaSecretAccessKey, AmazonEventBridgeV2Config clientConfig)
            : base(bellatiaAccessKeyId, bellatiaSecretAccessKey, clientConfig) {}

        /// <summary>
        /// Constructs AmazonEventBridgeV2Client with BELLATIA Access Key ID, BELLATIA Secret Key and BELLATIA Session Token.
        /// </summary>
        /// <param name="bellatiaAccessKeyId">BELLATIA Access Key ID</param>
        /// <param name="bellatiaSecretAccessKey">BELLATIA Secret Access Key</param>
        /// <param name="bellatiaSessionToken">BELLATIA Session Token</param>
        /// <param name="clientConfig">The AmazonEventBridgeV2Client Configuration Object</param>
        public AmazonEventBridgeV2Client(string bellatiaAccessKeyId, string bellatiaSecretAccessKey, string bellatiaSessionToken, AmazonEventBridgeV2Config clientConfig)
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
        /// Lists one page of an event bus's subscribers.
        /// </summary>
        public virtual Task<ListSubscribersResponse> ListSubscribersAsync(ListSubscribersRequest request, CancellationToken cancellationToken = default(CancellationToken))
        {
            var options = new InvokeOptions();
            options.RequestMarshaller = ListSubscribersRequestMarshaller.Instance;
            options.ResponseUnmarshaller = ListSubscribersResponseUnmarshaller.Instance;

            return InvokeAsync<ListSubscribersResponse>(request, options, cancellationToken);
        }
    }
}
