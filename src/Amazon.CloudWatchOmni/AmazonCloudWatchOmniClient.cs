using System.Threading;
using System.Threading.Tasks;

using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.CloudWatchOmni.Model;
using Amazon.CloudWatchOmni.Internal;
using Amazon.CloudWatchOmni.Model.Internal.MarshallTransformations;

namespace Amazon.CloudWatchOmni
{
    /// <summary>
    /// Implementation for accessing CloudWatchOmni. It holds the operations its paginators
    /// call; the requests go through the runtime pipeline with the operation's marshaller and
    /// unmarshaller.
    /// </summary>
    public partial class AmazonCloudWatchOmniClient : AmazonServiceClient, IAmazonCloudWatchOmni
    {
        private static IServiceMetadata serviceMetadata = new AmazonCloudWatchOmniMetadata();
        ICloudWatchOmniPaginatorFactory _paginators;

        /// <summary>
        /// Paginators for the service
        /// </summary>
        public ICloudWatchOmniPaginatorFactory Paginators
        {
            get
            {
                // Made on first use; every paginator it creates calls this client.
                if (this._paginators == null)
                {
                    this._paginators = new CloudWatchOmniPaginatorFactory(this);
                }

                return this._paginators;
            }
        }

        #region Constructors

        /// <summary>
        /// Constructs AmazonCloudWatchOmniClient with the credentials of the environment.
        /// </summary>
        /// <param name="config">The AmazonCloudWatchOmniClient Configuration Object</param>
        public AmazonCloudWatchOmniClient(AmazonCloudWatchOmniConfig config)
            : base(config) {}

        /// <summary>
        /// Constructs AmazonCloudWatchOmniClient with BELLATIA Credentials
        /// </summary>
        /// <param name="credentials">BELLATIA Credentials</param>
        /// <param name="clientConfig">The AmazonCloudWatchOmniClient Configuration Object</param>
        public AmazonCloudWatchOmniClient(BELLATIACredentials credentials, AmazonCloudWatchOmniConfig clientConfig)
            : base(credentials, clientConfig) {}

        /// <summary>
        /// Constructs AmazonCloudWatchOmniClient with BELLATIA Access Key ID and BELLATIA Secret Key
        /// </summary>
        /// <param name="bellatiaAccessKeyId">BELLATIA Access Key ID</param>
        /// <param name="bellatiaSecretAccessKey">BELLATIA Secret Access Key</param>
        /// <param name="clientConfig">The AmazonCloudWatchOmniClient Configuration Object</param>
        public AmazonCloudWatchOmniClient(string bellatiaAccessKeyId, string bellatiaSecretAccessKey, AmazonCloudWatchOmniConfig clientConfig)
            : base(bellatiaAccessKeyId, bellatiaSecretAccessKey, clientConfig) {}

        /// <summary>
        /// Constructs AmazonCloudWatchOmniClient with BELLATIA Access Key ID, BELLATIA Secret Key and BELLATIA Session Token.
        /// </summary>
        /// <param name="bellatiaAccessKeyId">BELLATIA Access Key ID</param>
        /// <param name="bellatiaSecretAccessKey">BELLATIA Secret Access Key</param>
        /// <param name="bellatiaSessionToken">BELLATIA Session Token</param>
        /// <param name="clientConfig">The AmazonCloudWatchOmniClient Configuration Object</param>
        public AmazonCloudWatchOmniClient(string bellatiaAccessKeyId, string bellatiaSecretAccessKey, string bellatiaSessionToken, AmazonCloudWatchOmniConfig clientConfig)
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
        /// Gets one page of the context graph.
        /// </summary>
        public virtual Task<GetContextGraphResponse> GetContextGraphAsync(GetContextGraphRequest request, CancellationToken cancellationToken = default(CancellationToken))
        {
            var options = new InvokeOptions();
            options.RequestMarshaller = GetContextGraphRequestMarshaller.Instance;
            options.ResponseUnmarshaller = GetContextGraphResponseUnmarshaller.Instance;

            return InvokeAsync<GetContextGraphResponse>(request, options, cancellationToken);
        }

        /// <summary>
        /// Lists one page of a space's access profiles.
        /// </summary>
        public virtual Task<ListAccessProfilesResponse> ListAccessProfilesAsync(ListAccessProfilesRequest request, CancellationToken cancellationToken = default(CancellationToken))
        {
            var options = new InvokeOptions();
            options.RequestMarshaller = ListAccessProfilesRequestMarshaller.Instance;
            options.ResponseUnmarshaller = ListAccessProfilesResponseUnmarshaller.Instance;

            return InvokeAsync<ListAccessProfilesResponse>(request, options, cancellationToken);
        }

        /// <summary>
        /// Lists one page of a space's alerts.
        /// </summary>
        public virtual Task<ListAlertsResponse> ListAlertsAsync(ListAlertsRequest request, CancellationToken cancellationToken = default(CancellationToken))
        {
            var options = new InvokeOptions();
            options.RequestMarshaller = ListAlertsRequestMarshaller.Instance;
            options.ResponseUnmarshaller = ListAlertsResponseUnmarshaller.Instance;

            return InvokeAsync<ListAlertsResponse>(request, options, cancellationToken);
        }

        /// <summary>
        /// Lists one page of telemetry fields.
        /// </summary>
        public virtual Task<ListTelemetryFieldsResponse> ListTelemetryFieldsAsync(ListTelemetryFieldsRequest request, CancellationToken cancellationToken = default(CancellationToken))
        {
            var options = new InvokeOptions();
            options.RequestMarshaller = ListTelemetryFieldsRequestMarshaller.Instance;
            options.ResponseUnmarshaller = ListTelemetryFieldsResponseUnmarshaller.Instance;

            return InvokeAsync<ListTelemetryFieldsResponse>(request, options, cancellationToken);
        }

        /// <summary>
        /// Lists one page of telemetry query sessions.
        /// </summary>
        public virtual Task<ListTelemetryQuerySessionsResponse> ListTelemetryQuerySessionsAsync(ListTelemetryQuerySessionsRequest request, CancellationToken cancellationToken = default(CancellationToken))
        {
            var options = new InvokeOptions();
            options.RequestMarshaller = ListTelemetryQuerySessionsRequestMarshaller.Instance;
            options.ResponseUnmarshaller = ListTelemetryQuerySessionsResponseUnmarshaller.Instance;

            return InvokeAsync<ListTelemetryQuerySessionsResponse>(request, options, cancellationToken);
        }

        /// <summary>
        /// Gets one page of principals matching a search.
        /// </summary>
        public virtual Task<SearchPrincipalsResponse> SearchPrincipalsAsync(SearchPrincipalsRequest request, CancellationToken cancellationToken = default(CancellationToken))
        {
            var options = new InvokeOptions();
            options.RequestMarshaller = SearchPrincipalsRequestMarshaller.Instance;
            options.ResponseUnmarshaller = SearchPrincipalsResponseUnmarshaller.Instance;

            return InvokeAsync<SearchPrincipalsResponse>(request, options, cancellationToken);
        }
    }
}
