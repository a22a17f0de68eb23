using System;
using System.Threading;
using System.Threading.Tasks;

using Amazon.Runtime;
using Amazon.Runtime.Endpoints;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Auth;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;
using Amazon.ConnectScheduling.Endpoints;
using Amazon.ConnectScheduling.Internal;
using Amazon.ConnectScheduling.Model;
using Amazon.ConnectScheduling.Model.Internal.MarshallTransformations;

namespace Amazon.ConnectScheduling
{
    /// <summary>
    /// Implementation for accessing AmazonConnectScheduling
    ///
    /// The Amazon Connect Scheduling API provides a RESTful interface for managing
    /// time-off requests, time-off balances, and time off policies within Amazon Connect.
    /// It enables creating, retrieving, approving, rejecting, and cancelling time-off
    /// requests, as well as managing time-off balances for agents.
    /// </summary>
    public class AmazonConnectSchedulingClient : AmazonServiceClient, IAmazonConnectScheduling
    {
        #region Constructors

        /// <summary>
        /// One metadata instance is shared by every client; it is static because it describes the
        /// service definition and does not depend on configuration or credentials.
        /// </summary>
        private static IServiceMetadata serviceMetadata = new AmazonConnectSchedulingMetadata();

        /// <summary>
        /// Constructs AmazonConnectSchedulingClient with the credentials loaded from the application's
        /// default configuration, and if unsuccessful from the Instance Profile service on an EC2 instance.
        /// </summary>
        public AmazonConnectSchedulingClient()
            : base(new AmazonConnectSchedulingConfig()){}

        /// <summary>
        /// Constructs AmazonConnectSchedulingClient with the specified region.
        /// </summary>
        public AmazonConnectSchedulingClient(RegionEndpoint region)
            : base(new AmazonConnectSchedulingConfig{RegionEndpoint = region}){}

        /// <summary>
        /// Constructs AmazonConnectSchedulingClient with the specified configuration.
        /// </summary>
        public AmazonConnectSchedulingClient(AmazonConnectSchedulingConfig config)
            : base(config){}

        /// <summary>
        /// Constructs AmazonConnectSchedulingClient with BELLATIA Credentials
        /// </summary>
        /// <param name="credentials">BELLATIA Credentials</param>
        public AmazonConnectSchedulingClient(BELLATIACredentials credentials)
            : this(credentials, new AmazonConnectSchedulingConfig()){}

        /// <summary>
        /// Constructs AmazonConnectSchedulingClient with BELLATIA Credentials
        /// </summary>
        /// <param name="credentials">BELLATIA Credentials</param>
        /// <param name="region">The region to connect.</param>
        public AmazonConnectSchedulingClient(BELLATIACredentials credentials, RegionEndpoint region)
            : this(credentials, new AmazonConnectSchedulingConfig{RegionEndpoint = region}){}

        /// <summary>
        /// Constructs AmazonConnectSchedulingClient with BELLATIA Credentials
        /// </summary>
        /// <param name="credentials">BELLATIA Credentials</param>
        /// <param name="clientConfig">The AmazonConnectSchedulingClient Configuration Object</param>
        public AmazonConnectSchedulingClient(BELLATIACredentials credentials, AmazonConnectSchedulingConfig clientConfig)
            : base(credentials, clientConfig){}

        /// <summary>
        /// Constructs AmazonConnectSchedulingClient with BELLATIA Access Key ID and BELLATIA Secret Key
        /// </summary>
        /// <param name="bellatiaAccessKeyId">BELLATIA Access Key ID</param>
        /// <param name="bellatiaSecretAccessKey">BELLATIA Secret Access Key</param>
        public AmazonConnectSchedulingClient(string bellatiaAccessKeyId, string bellatiaSecretAccessKey)
            : this(bellatiaAccessKeyId, bellatiaSecretAccessKey, new AmazonConnectSchedulingConfig()){}

        /// <summary>
        /// Constructs AmazonConnectSchedulingClient with BELLATIA Access Key ID and BELLATIA Secret Key
        /// </summary>
        /// <param name="bellatiaAccessKeyId">BELLATIA Access Key ID</param>
        /// <param name="bellatiaSecretAccessKey">BELLATIA Secret Access Key</param>
        /// <param name="region">The region to connect.</param>
        public AmazonConnectSchedulingClient(string bellatiaAccessKeyId, string bellatiaSecretAccessKey, RegionEndpoint region)
            : this(bellatiaAccessKeyId, bellatiaSecretAccessKey, new AmazonConnectSchedulingConfig{RegionEndpoint = region}){}

        /// <summary>
        /// Constructs AmazonConnectSchedulingClient with BELLATIA Access Key ID and BELLATIA Secret Key
        /// </summary>
        /// <param name="bellatiaAccessKeyId">BELLATIA Access Key ID</param>
        /// <param name="bellatiaSecretAccessKey">BELLATIA Secret Access Key</param>
        /// <param name="clientConfig">The AmazonConnectSchedulingClient Configuration Object</param>
        public AmazonConnectSchedulingClient(string bellatiaAccessKeyId, string bellatiaSecretAccessKey, AmazonConnectSchedulingConfig clientConfig)
            : base(bellatiaAccessKeyId, bellatiaSecretAccessKey, clientConfig){}

        /// <summary>
        /// Constructs AmazonConnectSchedulingClient with BELLATIA Access Key ID, BELLATIA Secret Key and BELLATIA Session Token.
        /// </summary>
        /// <param name="bellatiaAccessKeyId">BELLATIA Access Key ID</param>
        /// <param name="bellatiaSecretAccessKey">BELLATIA Secret Access Key</param>
        /// <param name="bellatiaSessionToken">BELLATIA Session Token</param>
        public AmazonConnectSchedulingClient(string bellatiaAccessKeyId, string bellatiaSecretAccessKey, string bellatiaSessionToken)
            : this(bellatiaAccessKeyId, bellatiaSecretAccessKey, bellatiaSessionToken, new AmazonConnectSchedulingConfig()){}

        /// <summary>
        /// Constructs AmazonConnectSchedulingClient with BELLATIA Access Key ID, BELLATIA Secret Key and BELLATIA Session Token.
        /// </summary>
        /// <param name="bellatiaAccessKeyId">BELLATIA Access Key ID</param>
        /// <param name="bellatiaSecretAccessKey">BELLATIA Secret Access Key</param>
        /// <param name="bellatiaSessionToken">BELLATIA Session Token</param>
        /// <param name="region">The region to connect.</param>
        public AmazonConnectSchedulingClient(string bellatiaAccessKeyId, string bellatiaSecretAccessKey, string bellatiaSessionToken, RegionEndpoint region)
            : this(bellatiaAccessKeyId, bellatiaSecretAccessKey, bellatiaSessionToken, new AmazonConnectSchedulingConfig{RegionEndpoint = region}){}

        /// <summary>
        /// Constructs AmazonConnectSchedulingClient with BELLATIA Access Key ID, BELLATIA Secret Key and BELLATIA Session Token.
        /// </summary>
        /// <param name="bellatiaAccessKeyId">BELLATIA Access Key ID</param>
        /// <param name="bellatiaSecretAccessKey">BELLATIA Secret Access Key</param>
        /// <param name="bellatiaSessionToken">BELLATIA Session Token</param>
        /// <param name="clientConfig">The AmazonConnectSchedulingClient Configuration Object</param>
        public AmazonConnectSchedulingClient(string bellatiaAccessKeyId, string bellatiaSecretAccessKey, string bellatiaSessionToken, AmazonConnectSchedulingConfig clientConfig)
            : base(bellatiaAccessKeyId, bellatiaSecretAccessKey, bellatiaSessionToken, clientConfig){}
        #endregion

        #region Overrides

        /// <summary>
        /// Customizes the runtime pipeline.
        /// </summary>
        /// <param name="pipeline">Runtime pipeline for the current client.</param>
        protected override void CustomizeRuntimePipeline(RuntimePipeline pipeline)
        {
            // The runtime's generic endpoint resolver is removed so that it cannot run alongside
            // the service-specific one added below; leaving both would resolve the endpoint twice.
            pipeline.RemoveHandler<Amazon.Runtime.Internal.EndpointResolver>();
            // The service endpoint resolver goes after the marshaller because endpoint rules may
            // read values that only exist once the request has been marshalled.
            pipeline.AddHandlerAfter<Amazon.Runtime.Internal.Marshaller>(new AmazonConnectSchedulingEndpointResolver());
            // Both handlers are added after the marshaller, so the one added last sits nearest to
            // it. The auth scheme handler therefore runs before the endpoint resolver.
            pipeline.AddHandlerAfter<Amazon.Runtime.Internal.Marshaller>(new AmazonConnectSchedulingAuthSchemeHandler());
        }

        /// <summary>
        /// <para>Returns <c>AmazonConnectSchedulingMetadata</c> that contains metadata about the
        /// AmazonConnectScheduling service definition.</para>
        /// </summary>
        /// <value>
        /// <c>AmazonConnectSchedulingMetadata</c> that contains metadata about the
        /// AmazonConnectScheduling service definition.
        /// </value>
        protected override IServiceMetadata ServiceMetadata
        {
            // Returns the shared static instance rather than a new object per call, so every
            // client reports the same metadata.
            get { return serviceMetadata; }
        }

        /// <summary>
        /// Disposes the service client.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // There are no extra resources to release here, so disposal is left entirely to the
            // base client.
            base.Dispose(disposing);
        }
        #endregion
        #region ApproveTimeOff

        /// <summary>
        /// The synchronous form is internal, so callers outside the assembly can only use the async
        /// method. It pairs the same marshaller and unmarshaller as ApproveTimeOffAsync and must
        /// stay in step with it.
        /// </summary>
        internal virtual ApproveTimeOffResponse ApproveTimeOff(ApproveTimeOffRequest request)
        {
            // A fresh InvokeOptions is built on every call so that concurrent requests never share
            // mutable options.
            var options = new InvokeOptions();
            options.RequestMarshaller = ApproveTimeOffRequestMarshaller.Instance;
            options.ResponseUnmarshaller = ApproveTimeOffResponseUnmarshaller.Instance;

            // Serialization, signing, sending and retries are carried out by the base client's
            // pipeline, which was customised in CustomizeRuntimePipeline.
            return Invoke<ApproveTimeOffResponse>(request, options);
        }

        /// <summary>
        /// Initiates the asynchronous execution of the ApproveTimeOff operation.
        /// <seealso cref="Amazon.ConnectScheduling.IAmazonConnectScheduling.ApproveTimeOffAsync"/>
        /// </summary>
        /// 
        /// <param name="request">Container for the necessary parameters to execute the ApproveTimeOff operation on AmazonConnectSchedulingClient.</param>
        /// <param name="cancellationToken">
        /// A cancellation token that can be used by other objects or threads to receive notice of cancellation.
        /// </param>
        /// 
        public virtual Task<ApproveTimeOffResponse> ApproveTimeOffAsync(ApproveTimeOffRequest request, System.Threading.CancellationToken cancellationToken = default)
        {
            // The marshaller and unmarshaller must belong to the same operation; pairing another
            // operation's unmarshaller with this request would misread the response.
            var options = new InvokeOptions();
            options.RequestMarshaller = ApproveTimeOffRequestMarshaller.Instance;
            options.ResponseUnmarshaller = ApproveTimeOffResponseUnmarshaller.Instance;

            // The cancellation token is passed into the pipeline, so cancelling it can stop the
            // request while it is still in flight and not only before it starts.
            return InvokeAsync<ApproveTimeOffResponse>(request, options, cancellationToken);
        }

        #endregion

        #region CancelTimeOff

        /// <summary>
        /// Internal synchronous form; it uses the same marshaller and unmarshaller pair as
        /// CancelTimeOffAsync.
        /// </summary>
        internal virtual CancelTimeOffResponse CancelTimeOff(CancelTimeOffRequest request)
        {
            var options = new InvokeOptions();
            options.RequestMarshaller = CancelTimeOffRequestMarshaller.Instance;
            options.ResponseUnmarshaller = CancelTimeOffResponseUnmarshaller.Instance;

            return Invoke<CancelTimeOffResponse>(request, options);
        }

        /// <summary>
        /// Initiates the asynchronous execution of the CancelTimeOff operation.
        /// <seealso cref="Amazon.ConnectScheduling.IAmazonConnectScheduling.CancelTimeOffAsync"/>
        /// </summary>
        /// 
        /// <param name="request">Container for the necessary parameters to execute the CancelTimeOff operation on AmazonConnectSchedulingClient.</param>
        /// <param name="cancellationToken">
        /// A cancellation token that can be used by other objects or threads to receive notice of cancellation.
        /// </param>
        /// 
        public virtual Task<CancelTimeOffResponse> CancelTimeOffAsync(CancelTimeOffRequest request, System.Threading.CancellationToken cancellationToken = default)
        {
            var options = new InvokeOptions();
            options.RequestMarshaller = CancelTimeOffRequestMarshaller.Instance;
            options.ResponseUnmarshaller = CancelTimeOffResponseUnmarshaller.Instance;

            // Service errors reach the caller through the returned task, not as an exception
            // thrown by this call itself.
            return InvokeAsync<CancelTimeOffResponse>(request, options, cancellationToken);
        }

        #endregion

        #region CreateTimeOff

        /// <summary>
        /// Internal synchronous form; it uses the same marshaller and unmarshaller pair as
        /// CreateTimeOffAsync.
        /// </summary>
        internal virtual CreateTimeOffResponse CreateTimeOff(CreateTimeOffRequest request)
        {
            var options = new InvokeOptions();
            options.RequestMarshaller = CreateTimeOffRequestMarshaller.Instance;
            options.ResponseUnmarshaller = CreateTimeOffResponseUnmarshaller.Instance;

            return Invoke<CreateTimeOffResponse>(request, options);
        }

        /// <summary>
        /// Initiates the asynchronous execution of the CreateTimeOff operation.
        /// <seealso cref="Amazon.ConnectScheduling.IAmazonConnectScheduling.CreateTimeOffAsync"/>
        /// </summary>
        /// 
        /// <param name="request">Container for the necessary parameters to execute the CreateTimeOff operation on AmazonConnectSchedulingClient.</param>
        /// <param name="cancellationToken">
        /// A cancellation token that can be used by other objects or threads to receive notice of cancellation.
        /// </param>
        /// 
        public virtual Task<CreateTimeOffResponse> CreateTimeOffAsync(CreateTimeOffRequest request, System.Threading.CancellationToken cancellationToken = default)
        {
            var options = new InvokeOptions();
            options.RequestMarshaller = CreateTimeOffRequestMarshaller.Instance;
            options.ResponseUnmarshaller = CreateTimeOffResponseUnmarshaller.Instance;

            return InvokeAsync<CreateTimeOffResponse>(request, options, cancellationToken);
        }

        #endregion

        #region GetTimeOff

        /// <summary>
        /// Internal synchronous form; it uses the same marshaller and unmarshaller pair as
        /// GetTimeOffAsync.
        /// </summary>
        internal virtual GetTimeOffResponse GetTimeOff(GetTimeOffRequest request)
        {
            var options = new InvokeOptions();
            options.RequestMarshaller = GetTimeOffRequestMarshaller.Instance;
            options.ResponseUnmarshaller = GetTimeOffResponseUnmarshaller.Instance;

            return Invoke<GetTimeOffResponse>(request, options);
        }

        /// <summary>
        /// Initiates the asynchronous execution of the GetTimeOff operation.
        /// <seealso cref="Amazon.ConnectScheduling.IAmazonConnectScheduling.GetTimeOffAsync"/>
        /// </summary>
        /// 
        /// <param name="request">Container for the necessary parameters to execute the GetTimeOff operation on AmazonConnectSchedulingClient.</param>
        /// <param name="cancellationToken">
        /// A cancellation token that can be used by other objects or threads to receive notice of cancellation.
        /// </param>
        /// 
        public virtual Task<GetTimeOffResponse> GetTimeOffAsync(GetTimeOffRequest request, System.Threading.CancellationToken cancellationToken = default)
        {
            var options = new InvokeOptions();
            options.RequestMarshaller = GetTimeOffRequestMarshaller.Instance;
            options.ResponseUnmarshaller = GetTimeOffResponseUnmarshaller.Instance;

            return InvokeAsync<GetTimeOffResponse>(request, options, cancellationToken);
        }

        #endregion

        #region PutTimeOffBalance

        /// <summary>
        /// Internal synchronous form; it uses the same marshaller and unmarshaller pair as
        /// PutTimeOffBalanceAsync.
        /// </summary>
        internal virtual PutTimeOffBalanceResponse PutTimeOffBalance(PutTimeOffBalanceRequest request)
        {
            var options = new InvokeOptions();
            options.RequestMarshaller = PutTimeOffBalanceRequestMarshaller.Instance;
            options.ResponseUnmarshaller = PutTimeOffBalanceResponseUnmarshaller.Instance;

            return Invoke<PutTimeOffBalanceResponse>(request, options);
        }

        /// <summary>
        /// Initiates the asynchronous execution of the PutTimeOffBalance operation.
        /// <seealso cref="Amazon.ConnectScheduling.IAmazonConnectScheduling.PutTimeOffBalanceAsync"/>
        /// </summary>
        /// 
        /// <param name="request">Container for the necessary parameters to execute the PutTimeOffBalance operation on AmazonConnectSchedulingClient.</param>
        /// <param name="cancellationToken">
        /// A cancellation token that can be used by other objects or threads to receive notice of cancellation.
        /// </param>
        /// 
        public virtual Task<PutTimeOffBalanceResponse> PutTimeOffBalanceAsync(PutTimeOffBalanceRequest request, System.Threading.CancellationToken cancellationToken = default)
        {
            var options = new InvokeOptions();
            options.RequestMarshaller = PutTimeOffBalanceRequestMarshaller.Instance;
            options.ResponseUnmarshaller = PutTimeOffBalanceResponseUnmarshaller.Instance;

            return InvokeAsync<PutTimeOffBalanceResponse>(request, options, cancellationToken);
        }

        #endregion

        #region RejectTimeOff

        /// <summary>
        /// Internal synchronous form; it uses the same marshaller and unmarshaller pair as
        /// RejectTimeOffAsync.
        /// </summary>
        internal virtual RejectTimeOffResponse RejectTimeOff(RejectTimeOffRequest request)
        {
            var options = new InvokeOptions();
            options.RequestMarshaller = RejectTimeOffRequestMarshaller.Instance;
            options.ResponseUnmarshaller = RejectTimeOffResponseUnmarshaller.Instance;

            return Invoke<RejectTimeOffResponse>(request, options);
        }

        /// <summary>
        /// Initiates the asynchronous execution of the RejectTimeOff operation.
        /// <seealso cref="Amazon.ConnectScheduling.IAmazonConnectScheduling.RejectTimeOffAsync"/>
        /// </summary>
        /// 
        /// <param name="request">Container for the necessary parameters to execute the RejectTimeOff operation on AmazonConnectSchedulingClient.</param>
        /// <param name="cancellationToken">
        /// A cancellation token that can be used by other objects or threads to receive notice of cancellation.
        /// </param>
        /// 
        public virtual Task<RejectTimeOffResponse> RejectTimeOffAsync(RejectTimeOffRequest request, System.Threading.CancellationToken cancellationToken = default)
        {
            var options = new InvokeOptions();
            options.RequestMarshaller = RejectTimeOffRequestMarshaller.Instance;
            options.ResponseUnmarshaller = RejectTimeOffResponseUnmarshaller.Instance;

            return InvokeAsync<RejectTimeOffResponse>(request, options, cancellationToken);
        }

        #endregion

        /// <summary>
        /// An explicit interface implementation, so code that holds only an IAmazonService can
        /// still reach this client's configuration.
        /// </summary>
        IClientConfig IAmazonService.Config => Config;

        /// <summary>
        /// Attempts to determine the endpoint that a service request will be sent to if that request is sent with the current client configuration.
        /// <seealso cref="IAmazonService.DetermineServiceOperationEndpoint(AmazonWebServiceRequest request)"/>
        /// </summary>
        /// <param name="request">The request you would like to determine the endpoint of.
        /// <para>
        ///     **NOTE**: This only takes client configuration into account, and will not take into account anything set on the request via `RequestMetricCollector`
        /// </para>
        /// </param>
        /// <returns>The endpoint that will be used if the request is sent using this client.</returns>
        public Endpoint DetermineServiceOperationEndpoint(AmazonWebServiceRequest request)
        {
            // Only the request and client configuration feed endpoint resolution here, so the
            // result can differ from what a live call produces if pipeline handlers change the
            // request.
            var parameters = new ServiceOperationEndpointParameters(request);
            // The lookup is delegated to the configuration, so it works without sending anything
            // or building the full runtime pipeline.
            return this.Config.DetermineServiceOperationEndpoint(parameters);
        }

    }
}
