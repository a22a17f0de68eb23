using System.Threading;
using System.Threading.Tasks;

using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.LambdaCore.Model;
using Amazon.LambdaCore.Internal;
using Amazon.LambdaCore.Model.Internal.MarshallTransformations;

namespace Amazon.LambdaCore
{
    /// <summary>
    /// Implementation for accessing LambdaCore. It holds the listing operations its paginators
    /// call; the requests go through the runtime pipeline with the operation's marshaller and
    /// unmarshaller.
    /// </summary>
    public partial class AmazonLambdaCoreClient : AmazonServiceClient, IAmazonLambdaCore
    {
        private static IServiceMetadata serviceMetadata = new AmazonLambdaCoreMetadata();
        ILambdaCorePaginatorFactory _paginators;

        /// <summary>
        /// Paginators for the service
        /// </summary>
        public ILambdaCorePaginatorFactory Paginators
        {
            get
            {
                // Made on first use; every paginator it creates calls this client.
                if (this._paginators == null)
                {
                    this._paginators = new LambdaCorePaginatorFactory(this);
                }

                return this._paginators;
            }
        }

        #region Constructors

        /// <summary>
        /// Constructs AmazonLambdaCoreClient with the credentials of the environment.
        /// </summary>
        /// <param name="config">The AmazonLambdaCoreClient Configuration Object</param>
        public AmazonLambdaCoreClient(AmazonLambdaCoreConfig config)
            : base(config) {}

        /// <summary>
        /// Constructs AmazonLambdaCoreClient with BELLATIA Credentials
        /// </summary>
        /// <param name="credentials">BELLATIA Credentials</param>
        /// <param name="clientConfig">The AmazonLambdaCoreClient Configuration Object</param>
        public AmazonLambdaCoreClient(BELLATIACredentials credentials, AmazonLambdaCoreConfig clientConfig)
            : base(credentials, clientConfig) {}

        /// <summary>
        /// Constructs AmazonLambdaCoreClient with BELLATIA Access Key ID and BELLATIA Secret Key
        /// </summary>
        /// <param name="bellatiaAccessKeyId">BELLATIA Access Key ID</param>
        /// <param name="bellatiaSecretAccessKey">BELLATIA Secret Access Key</param>
        /// <param name="clientConfig">The AmazonLambdaCoreClient Configuration Object</param>
        public AmazonLambdaCoreClient(string bellatiaAccessKeyId, string bellatiaSecretAccessKey, AmazonLambdaCoreConfig clientConfig)
            : base(bellatiaAccessKeyId, bellatiaSecretAccessKey, clientConfig) {}

        /// <summary>
        /// Constructs AmazonLambdaCoreClient with BELLATIA Access Key ID, BELLATIA Secret Key and BELLATIA Session Token.
        /// </summary>
        /// <param name="bellatiaAccessKeyId">BELLATIA Access Key ID</param>
        /// <param name="bellatiaSecretAccessKey">BELLATIA Secret Access Key</param>
        /// <param name="bellatiaSessionToken">BELLATIA Session Token</param>
        /// <param name="clientConfig">The AmazonLambdaCoreClient Configuration Object</param>
        public AmazonLambdaCoreClient(string bellatiaAccessKeyId, string bellatiaSecretAccessKey, string bellatiaSessionToken, AmazonLambdaCoreConfig clientConfig)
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
        /// Lists one page of network connector versions.
        /// </summary>
        public virtual Task<ListNetworkConnectorVersionsResponse> ListNetworkConnectorVersionsAsync(ListNetworkConnectorVersionsRequest request, CancellationToken cancellationToken = default(CancellationToken))
        {
            var options = new InvokeOptions();
            options.RequestMarshaller = ListNetworkConnectorVersionsRequestMarshaller.GetInstance();
            options.ResponseUnmarshaller = ListNetworkConnectorVersionsResponseUnmarshaller.Instance;

            return InvokeAsync<ListNetworkConnectorVersionsResponse>(request, options, cancellationToken);
        }

        /// <summary>
        /// Lists one page of network connectors.
        /// </summary>
        public virtual Task<ListNetworkConnectorsResponse> ListNetworkConnectorsAsync(ListNetworkConnectorsRequest request, CancellationToken cancellationToken = default(CancellationToken))
        {
            var options = new InvokeOptions();
            options.RequestMarshaller = ListNetworkConnectorsRequestMarshaller.GetInstance();
            options.ResponseUnmarshaller = ListNetworkConnectorsResponseUnmarshaller.Instance;

            return InvokeAsync<ListNetworkConnectorsResponse>(request, options, cancellationToken);
        }

        /// <summary>
        /// Lists one page of a runtime's aliases.
        /// </summary>
        public virtual Task<ListRuntimeAliasesResponse> ListRuntimeAliasesAsync(ListRuntimeAliasesRequest request, CancellationToken cancellationToken = default(CancellationToken))
        {
            var options = new InvokeOptions();
            options.RequestMarshaller = ListRuntimeAliasesRequestMarshaller.Instance;
            options.ResponseUnmarshaller = ListRuntimeAliasesResponseUnmarshaller.Instance;

            return InvokeAsync<ListRuntimeAliasesResponse>(request, options, cancellationToken);
        }

        /// <summary>
        /// Lists one page of a runtime's versions.
        /// </summary>
        public virtual Task<ListRuntimeVersionsResponse> ListRuntimeVersionsAsync(ListRuntimeVersionsRequest request, CancellationToken cancellationToken = default(CancellationToken))
        {
            var options = new InvokeOptions();
            options.RequestMarshaller = ListRuntimeVersionsRequestMarshaller.Instance;
            options.ResponseUnmarshaller = ListRuntimeVersionsResponseUnmarshaller.Instance;

            return InvokeAsync<ListRuntimeVersionsResponse>(request, options, cancellationToken);
        }

        /// <summary>
        /// Lists one page of runtimes.
        /// </summary>
        public virtual Task<ListRuntimesResponse> ListRuntimesAsync(ListRuntimesRequest request, CancellationToken cancellationToken = default(CancellationToken))
        {
            var options = new InvokeOptions();
            options.RequestMarshaller = ListRuntimesRequestMarshaller.Instance;
            options.ResponseUnmarshaller = ListRuntimesResponseUnmarshaller.Instance;

            return InvokeAsync<ListRuntimesResponse>(request, options, cancellationToken);
        }
    }
}
