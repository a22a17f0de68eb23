using System.Threading;
using System.Threading.Tasks;

using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Continuum.Model;
using Amazon.Continuum.Internal;
using Amazon.Continuum.Model.Internal.MarshallTransformations;

namespace Amazon.Continuum
{
    /// <summary>
    /// Implementation for accessing Continuum. It holds the listing operations its paginators
    /// call; the requests go through the runtime pipeline with the operation's marshaller and
    /// unmarshaller.
    /// </summary>
    public partial class AmazonContinuumClient : AmazonServiceClient, IAmazonContinuum
    {
        private static IServiceMetadata serviceMetadata = new AmazonContinuumMetadata();
        IContinuumPaginatorFactory _paginators;

        /// <summary>
        /// Paginators for the service
        /// </summary>
        public IContinuumPaginatorFactory Paginators
        {
            get
            {
                if (this._paginators == null)
                {
                    this._paginators = new ContinuumPaginatorFactory(this);
                }

                return this._paginators;
            }
        }

        #region Constructors

        /// <summary>
        /// Constructs AmazonContinuumClient with the credentials of the environment.
        /// </summary>
        /// <param name="config">The AmazonContinuumClient Configuration Object</param>
        public AmazonContinuumClient(AmazonContinuumConfig config)
            : base(config) {}

        /// <summary>
        /// Constructs AmazonContinuumClient with BELLATIA Credentials
        /// </summary>
        /// <param name="credentials">BELLATIA Credentials</param>
        /// <param name="clientConfig">The AmazonContinuumClient Configuration Object</param>
        public AmazonContinuumClient(BELLATIACredentials credentials, AmazonContinuumConfig clientConfig)
            : base(credentials, clientConfig) {}

        /// <summary>
        /// Constructs AmazonContinuumClient with BELLATIA Access Key ID and BELLATIA Secret Key
        /// </summary>
        /// <param name="bellatiaAccessKeyId">BELLATIA Access Key ID</param>
        /// <param name="bellatiaSecretAccessKey">BELLATIA Secret Access Key</param>
        /// <param name="clientConfig">The AmazonContinuumClient Configuration Object</param>
        public AmazonContinuumClient(string bellatiaAccessKeyId, string bellatiaSecretAccessKey, AmazonContinuumConfig clientConfig)
            : base(bellatiaAccessKeyId, bellatiaSecretAccessKey, clientConfig) {}

        /// <summary>
        /// Constructs AmazonContinuumClient with BELLATIA Access Key ID, BELLATIA Secret Key and BELLATIA Session Token.
        /// </summary>
        /// <param name="bellatiaAccessKeyId">BELLATIA Access Key ID</param>
        /// <param name="bellatiaSecretAccessKey">BELLATIA Secret Access Key</param>
        /// <param name="bellatiaSessionToken">BELLATIA Session Token</param>
        /// <param name="clientConfig">The AmazonContinuumClient Configuration Object</param>
        public AmazonContinuumClient(string bellatiaAccessKeyId, string bellatiaSecretAccessKey, string bellatiaSessionToken, AmazonContinuumConfig clientConfig)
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
        /// Lists one page of AssociatedCollectors.
        /// </summary>
        public virtual Task<ListAssociatedCollectorsResponse> ListAssociatedCollectorsAsync(ListAssociatedCollectorsRequest request, CancellationToken cancellationToken = default(CancellationToken))
        {
            var options = new InvokeOptions();
            options.RequestMarshaller = ListAssociatedCollectorsRequestMarshaller.Instance;
            options.ResponseUnmarshaller = ListAssociatedCollectorsResponseUnmarshaller.Instance;

            return InvokeAsync<ListAssociatedCollectorsResponse>(request, options, cancellationToken);
        }

        /// <summary>
        /// Lists one page of AssociatedEnvironments.
        /// </summary>
        public virtual Task<ListAssociatedEnvironmentsResponse> ListAssociatedEnvironmentsAsync(ListAssociatedEnvironmentsRequest request, CancellationToken cancellationToken = default(CancellationToken))
        {
            var options = new InvokeOptions();
            options.RequestMarshaller = ListAssociatedEnvironmentsRequestMarshaller.Instance;
            options.ResponseUnmarshaller = ListAssociatedEnvironmentsResponseUnmarshaller.Instance;

            return InvokeAsync<ListAssociatedEnvironmentsResponse>(request, options, cancellationToken);
        }

        /// <summary>
        /// Lists one page of CodeIssues.
        /// </summary>
        public virtual Task<ListCodeIssuesResponse> ListCodeIssuesAsync(ListCodeIssuesRequest request, CancellationToken cancellationToken = default(CancellationToken))
        {
            var options = new InvokeOptions();
            options.RequestMarshaller = ListCodeIssuesRequestMarshaller.Instance;
            options.ResponseUnmarshaller = ListCodeIssuesResponseUnmarshaller.Instance;

            return InvokeAsync<ListCodeIssuesResponse>(request, options, cancellationToken);
        }

        /// <summary>
        /// Lists one page of CodeScans.
        /// </summary>
        public virtual Task<ListCodeScansResponse> ListCodeScansAsync(ListCodeScansRequest request, CancellationToken cancellationToken = default(CancellationToken))
        {
            var options = new InvokeOptions();
            options.RequestMarshaller = ListCodeScansRequestMarshaller.Instance;
            options.ResponseUnmarshaller = ListCodeScansResponseUnmarshaller.Instance;

            return InvokeAsync<ListCodeScansResponse>(request, options, cancellationToken);
        }

        /// <summary>
        /// Lists one page of Environments.
        /// </summary>
        public virtual Task<ListEnvironmentsResponse> ListEnvironmentsAsync(ListEnvironmentsRequest request, CancellationToken cancellationToken = default(CancellationToken))
        {
            var options = new InvokeOptions();
            options.RequestMarshaller = ListEnvironmentsRequestMarshaller.Instance;
            options.ResponseUnmarshaller = ListEnvironmentsResponseUnmarshaller.Instance;

            return InvokeAsync<ListEnvironmentsResponse>(request, options, cancellationToken);
        }

        /// <summary>
        /// Lists one page of Integrations.
        /// </summary>
        public virtual Task<ListIntegrationsResponse> ListIntegrationsAsync(ListIntegrationsRequest request, CancellationToken cancellationToken = default(CancellationToken))
        {
            var options = new InvokeOptions();
            options.RequestMarshaller = ListIntegrationsRequestMarshaller.Instance;
            options.ResponseUnmarshaller = ListIntegrationsResponseUnmarshaller.Instance;

            return InvokeAsync<ListIntegrationsResponse>(request, options, cancellationToken);
        }
    }
}
