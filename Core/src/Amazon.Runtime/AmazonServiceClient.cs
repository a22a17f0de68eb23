using System;
using System.Threading;
using System.Threading.Tasks;
using Amazon.Runtime.Internal;

namespace Amazon.Runtime
{
    /// <summary>
    /// Base of the service clients: runs each call through the runtime pipeline (marshal, resolve
    /// the endpoint, sign, send, read the answer).
    /// </summary>
    public abstract class AmazonServiceClient : IDisposable
    {
        private readonly HttpHandler _httpHandler;
        private readonly RuntimePipeline _pipeline;

        /// <summary>
        /// Constructs a client with the credentials of the environment.
        /// </summary>
        protected AmazonServiceClient(ClientConfig config)
            : this(FallbackCredentialsFactory.GetCredentials(), config)
        {
        }

        /// <summary>
        /// Constructs a client with the given credentials.
        /// </summary>
        protected AmazonServiceClient(BELLATIACredentials credentials, ClientConfig config)
        {
            this.Config = config ?? throw new ArgumentNullException(nameof(config));
            this.Credentials = credentials ?? throw new ArgumentNullException(nameof(credentials));
            _httpHandler = new HttpHandler(config);
            _pipeline = new RuntimePipeline(new PipelineHandler[]
            {
                new ErrorCallbackHandler(),
                new Marshaller(),
                new EndpointResolver(),
                new Signer(),
                new Unmarshaller(),
                _httpHandler
            });
            CustomizeRuntimePipeline(_pipeline);
        }

        /// <summary>
        /// Constructs a client with an access key and its secret.
        /// </summary>
        protected AmazonServiceClient(string bellatiaAccessKeyId, string bellatiaSecretAccessKey, ClientConfig config)
            : this(new BasicBELLATIACredentials(bellatiaAccessKeyId, bellatiaSecretAccessKey), config)
        {
        }

        /// <summary>
        /// Constructs a client with temporary credentials.
        /// </summary>
        protected AmazonServiceClient(string bellatiaAccessKeyId, string bellatiaSecretAccessKey, string bellatiaSessionToken, ClientConfig config)
            : this(new SessionBELLATIACredentials(bellatiaAccessKeyId, bellatiaSecretAccessKey, bellatiaSessionToken), config)
        {
        }

        /// <summary>The client's settings.</summary>
        public IClientConfig Config { get; }

        /// <summary>The credentials requests are signed with.</summary>
        protected BELLATIACredentials Credentials { get; }

        /// <summary>What the client knows of its service.</summary>
        protected abstract IServiceMetadata ServiceMetadata { get; }

        /// <summary>
        /// Lets a service put its own handlers into the pipeline.
        /// </summary>
        protected virtual void CustomizeRuntimePipeline(RuntimePipeline pipeline)
        {
        }

        /// <summary>
        /// Makes a call and waits for its response.
        /// </summary>
        protected TResponse Invoke<TResponse>(AmazonWebServiceRequest request, InvokeOptions options) where TResponse : AmazonWebServiceResponse
        {
            return Run<TResponse>(request, options, false, CancellationToken.None).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Makes a call.
        /// </summary>
        protected internal Task<TResponse> InvokeAsync<TResponse>(AmazonWebServiceRequest request, InvokeOptions options, CancellationToken cancellationToken) where TResponse : AmazonWebServiceResponse
        {
            return Run<TResponse>(request, options, true, cancellationToken);
        }

        private async Task<TResponse> Run<TResponse>(AmazonWebServiceRequest request, InvokeOptions options, bool isAsync, CancellationToken cancellationToken) where TResponse : AmazonWebServiceResponse
        {
            var executionContext = new Amazon.Runtime.Internal.ExecutionContext(new RequestContext(isAsync)
            {
                ClientConfig = this.Config,
                OriginalRequest = request ?? throw new ArgumentNullException(nameof(request)),
                Marshaller = options.RequestMarshaller,
                Unmarshaller = options.ResponseUnmarshaller,
                Credentials = this.Credentials,
                CancellationToken = cancellationToken
            }, new ResponseContext());
            await _pipeline.InvokeAsync(executionContext).ConfigureAwait(false);
            return (TResponse)executionContext.ResponseContext.Response;
        }

        /// <summary>
        /// Frees the client's connections.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Frees the client's connections.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
                _httpHandler.Dispose();
        }
    }
}
