using System;

using System.Linq;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using Amazon.Runtime;
using Amazon.Runtime.Endpoints;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Util;
using Amazon.SageMakerInferenceRouterRuntime.Model;
using Amazon.SageMakerInferenceRouterRuntime.Model.Internal.MarshallTransformations;
using Amazon.SageMakerInferenceRouterRuntime.Internal;

#pragma warning disable 1591

namespace Amazon.SageMakerInferenceRouterRuntime
{
    /// <summary>
    /// Implementation for accessing AmazonSageMakerInferenceRouterRuntime
    /// </summary>
    public class AmazonSageMakerInferenceRouterRuntimeClient : AmazonServiceClient, IAmazonSageMakerInferenceRouterRuntime
    {
        /// <summary>
        /// One metadata instance is shared by every client of this service because it is static.
        /// </summary>
        private static IServiceMetadata serviceMetadata = new AmazonSageMakerInferenceRouterRuntimeMetadata();


    #region Constructors

        /// <summary>
        /// Constructs AmazonSageMakerInferenceRouterRuntimeClient with the credentials loaded from
        /// the application's default configuration, and if unsuccessful from the
        /// Instance Profile service on an EC2 instance.
        ///
        /// Example App.config with credentials set.
        /// <code>
        /// &lt;?xml version="1.0" encoding="utf-8" ?&gt;
        /// &lt;configuration&gt;
        ///     &lt;appSettings&gt;
        ///         &lt;add key="BELLATIAAccessKey" value="********************"/&gt;
        ///         &lt;add key="BELLATIASecretKey" value="****************************************"/&gt;
        ///     &lt;/appSettings&gt;
        /// &lt;/configuration&gt;
        /// </code>
        ///
        /// </summary>
        public AmazonSageMakerInferenceRouterRuntimeClient()
            : base(new AmazonSageMakerInferenceRouterRuntimeConfig()) { }

        /// <summary>
        /// Constructs AmazonSageMakerInferenceRouterRuntimeClient with the credentials loaded from the application's
        /// default configuration, and if unsuccessful from the Instance Profile service on an EC2 instance.
        ///
        /// Example App.config with credentials set.
        /// <code>
        /// &lt;?xml version="1.0" encoding="utf-8" ?&gt;
        /// &lt;configuration&gt;
        ///     &lt;appSettings&gt;
        ///         &lt;add key="BELLATIAAccessKey" value="********************"/&gt;
        ///         &lt;add key="BELLATIASecretKey" value="****************************************"/&gt;
        ///     &lt;/appSettings&gt;
        /// &lt;/configuration&gt;
        /// </code>
        ///
        /// </summary>
        ///
        /// <param name="region">The region to connect.</param>
        public AmazonSageMakerInferenceRouterRuntimeClient(RegionEndpoint region)
            : base(new AmazonSageMakerInferenceRouterRuntimeConfig{RegionEndpoint = region}) { }


        /// <summary>
        /// Constructs AmazonSageMakerInferenceRouterRuntimeClient with BELLATIA Credentials
        /// </summary>
        /// <param name="config">The AmazonSageMakerInferenceRouterRuntimeClient Configuration Object</param>
        public AmazonSageMakerInferenceRouterRuntimeClient(AmazonSageMakerInferenceRouterRuntimeConfig config)
            : base(config) { }

        /// <summary>
        /// Constructs AmazonSageMakerInferenceRouterRuntimeClient with BELLATIA Credentials
        /// </summary>
        /// <param name="credentials">BELLATIA Credentials</param>
        public AmazonSageMakerInferenceRouterRuntimeClient(BELLATIACredentials credentials)
            : this(credentials, new AmazonSageMakerInferenceRouterRuntimeConfig()) { }

        /// <summary>
        /// Constructs AmazonSageMakerInferenceRouterRuntimeClient with BELLATIA Credentials
        /// </summary>
        /// <param name="credentials">BELLATIA Credentials</param>
        /// <param name="region">The region to connect.</param>
        public AmazonSageMakerInferenceRouterRuntimeClient(BELLATIACredentials credentials, RegionEndpoint region)
            : this(credentials, new AmazonSageMakerInferenceRouterRuntimeConfig{RegionEndpoint = region}) { }

        /// <summary>
        /// Constructs AmazonSageMakerInferenceRouterRuntimeClient with BELLATIA Credentials and an
        /// AmazonSageMakerInferenceRouterRuntimeClient Configuration object.
        /// </summary>
        /// <param name="credentials">BELLATIA Credentials</param>
        /// <param name="clientConfig">The AmazonSageMakerInferenceRouterRuntimeClient Configuration Object</param>
        public AmazonSageMakerInferenceRouterRuntimeClient(BELLATIACredentials credentials, AmazonSageMakerInferenceRouterRuntimeConfig clientConfig)
            : base(credentials, clientConfig) { }

        /// <summary>
        /// Constructs AmazonSageMakerInferenceRouterRuntimeClient with BELLATIA Access Key ID and BELLATIA Secret Key
        /// </summary>
        /// <param name="bellatiaAccessKeyId">BELLATIA Access Key ID</param>
        /// <param name="bellatiaSecretAccessKey">BELLATIA Secret Access Key</param>
        public AmazonSageMakerInferenceRouterRuntimeClient(string bellatiaAccessKeyId, string bellatiaSecretAccessKey)
            : this(bellatiaAccessKeyId, bellatiaSecretAccessKey, new AmazonSageMakerInferenceRouterRuntimeConfig()) { }

        /// <summary>
        /// Constructs AmazonSageMakerInferenceRouterRuntimeClient with BELLATIA Access Key ID and BELLATIA Secret Key
        /// </summary>
        /// <param name="bellatiaAccessKeyId">BELLATIA Access Key ID</param>
        /// <param name="bellatiaSecretAccessKey">BELLATIA Secret Access Key</param>
        /// <param name="region">The region to connect.</param>
        public AmazonSageMakerInferenceRouterRuntimeClient(string bellatiaAccessKeyId, string bellatiaSecretAccessKey, RegionEndpoint region)
            : this(bellatiaAccessKeyId, bellatiaSecretAccessKey, new AmazonSageMakerInferenceRouterRuntimeConfig{RegionEndpoint=region}) { }

        /// <summary>
        /// Constructs AmazonSageMakerInferenceRouterRuntimeClient with BELLATIA Access Key ID, BELLATIA Secret Key and an
        /// AmazonSageMakerInferenceRouterRuntimeClient Configuration object.
        /// </summary>
        /// <param name="bellatiaAccessKeyId">BELLATIA Access Key ID</param>
        /// <param name="bellatiaSecretAccessKey">BELLATIA Secret Access Key</param>
        /// <param name="clientConfig">The AmazonSageMakerInferenceRouterRuntimeClient Configuration Object</param>
        public AmazonSageMakerInferenceRouterRuntimeClient(string bellatiaAccessKeyId, string bellatiaSecretAccessKey, AmazonSageMakerInferenceRouterRuntimeConfig clientConfig)
            : base(bellatiaAccessKeyId, bellatiaSecretAccessKey, clientConfig) { }

        /// <summary>
        /// Constructs AmazonSageMakerInferenceRouterRuntimeClient with BELLATIA Access Key ID, BELLATIA Secret Key and BELLATIA Session Token.
        /// </summary>
        /// <param name="bellatiaAccessKeyId">BELLATIA Access Key ID</param>
        /// <param name="bellatiaSecretAccessKey">BELLATIA Secret Access Key</param>
        /// <param name="bellatiaSessionToken">BELLATIA Session Token</param>
        public AmazonSageMakerInferenceRouterRuntimeClient(string bellatiaAccessKeyId, string bellatiaSecretAccessKey, string bellatiaSessionToken)
            : this(bellatiaAccessKeyId, bellatiaSecretAccessKey, bellatiaSessionToken, new AmazonSageMakerInferenceRouterRuntimeConfig()) {}

        /// <summary>
        /// Constructs AmazonSageMakerInferenceRouterRuntimeClient with BELLATIA Access Key ID, BELLATIA Secret Key and BELLATIA Session Token.
        /// </summary>
        /// <param name="bellatiaAccessKeyId">BELLATIA Access Key ID</param>
        /// <param name="bellatiaSecretAccessKey">BELLATIA Secret Access Key</param>
        /// <param name="bellatiaSessionToken">BELLATIA Session Token</param>
        /// <param name="region">The region to connect.</param>
        public AmazonSageMakerInferenceRouterRuntimeClient(string bellatiaAccessKeyId, string bellatiaSecretAccessKey, string bellatiaSessionToken, RegionEndpoint region)
            : this(bellatiaAccessKeyId, bellatiaSecretAccessKey, bellatiaSessionToken, new AmazonSageMakerInferenceRouterRuntimeConfig{RegionEndpoint=region})
              {}

        /// <summary>
        /// Constructs AmazonSageMakerInferenceRouterRuntimeClient with BELLATIA Access Key ID, BELLATIA Secret Key, BELLATIA Session Token and an
        /// AmazonSageMakerInferenceRouterRuntimeClient Configuration object.
        /// </summary>
        /// <param name="bellatiaAccessKeyId">BELLATIA Access Key ID</param>
        /// <param name="bellatiaSecretAccessKey">BELLATIA Secret Access Key</param>
        /// <param name="bellatiaSessionToken">BELLATIA Session Token</param>
        /// <param name="clientConfig">The AmazonSageMakerInferenceRouterRuntimeClient Configuration Object</param>
        public AmazonSageMakerInferenceRouterRuntimeClient(string bellatiaAccessKeyId, string bellatiaSecretAccessKey, string bellatiaSessionToken, AmazonSageMakerInferenceRouterRuntimeConfig clientConfig)
            : base(bellatiaAccessKeyId, bellatiaSecretAccessKey, bellatiaSessionToken, clientConfig) {}

        /// <summary>
        /// Customizes the runtime pipeline.
        /// </summary>
        /// <param name="pipeline">Runtime pipeline for the current client.</param>
        protected override void CustomizeRuntimePipeline(RuntimePipeline pipeline)
        {
            // The default resolver is removed so that only the service-specific resolver below
            // picks the endpoint; leaving both in would resolve the endpoint twice.
            pipeline.RemoveHandler<Amazon.Runtime.Internal.EndpointResolver>();
            // Both handlers are inserted directly after the marshaller, so the one added last runs
            // first: the auth scheme handler runs before this endpoint resolver. Swapping these
            // two lines reverses that order.
            pipeline.AddHandlerAfter<Amazon.Runtime.Internal.Marshaller>(new AmazonSageMakerInferenceRouterRuntimeEndpointResolver());
            // Added after the resolver line so it lands between the marshaller and the resolver,
            // letting the auth scheme be chosen before the endpoint is resolved.
            pipeline.AddHandlerAfter<Amazon.Runtime.Internal.Marshaller>(new AmazonSageMakerInferenceRouterRuntimeAuthSchemeHandler());
        }

        /// <summary>
        /// Capture metadata for the service.
        /// </summary>
        protected override IServiceMetadata ServiceMetadata
        {
            get
            {
                // Always returns the shared static metadata, never a per-client copy.
                return serviceMetadata;
            }
        }

        /// <summary>
        /// Explicit interface implementation, so the config is reachable only through an
        /// IAmazonService reference and does not add a public member to the client.
        /// </summary>
        IClientConfig IAmazonService.Config
        {
            get
            {
                return base.Config;
            }
        }

    #endregion


    #region Dispose

        /// <summary>
        /// No resources of its own to release; the base class still has to run so that the disposal
        /// handled there takes place.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Do nothing because we are not managing any disposable resource.
            base.Dispose(disposing);
        }

    #endregion

    #region InvokeInferenceRouter

        /// <summary>
        /// Synchronous path kept internal; callers outside the assembly can only use the Task-based
        /// method. The marshaller and unmarshaller pair must match this operation, or the request
        /// is encoded or the reply is read with the wrong shape.
        /// </summary>
        internal virtual InvokeInferenceRouterResponse InvokeInferenceRouter(InvokeInferenceRouterRequest request)
        {
            var options = new InvokeOptions();
            options.RequestMarshaller = InvokeInferenceRouterRequestMarshaller.Instance;
            options.ResponseUnmarshaller = InvokeInferenceRouterResponseUnmarshaller.Instance;

            return Invoke<InvokeInferenceRouterResponse>(request, options);
        }

        /// <summary>
        /// Initiates the asynchronous execution of the InvokeInferenceRouter operation.
        /// </summary>
        /// <param name="request">Container for the necessary parameters to execute the InvokeInferenceRouter operation on AmazonSageMakerInferenceRouterRuntimeClient.</param>
        /// <param name="cancellationToken">
        ///     A cancellation token that can be used by other objects or threads to receive notice of cancellation.
        /// </param>
        ///
        /// <returns>Task that can be awaited to retrieve the operation's response.</returns>
        public virtual Task<InvokeInferenceRouterResponse> InvokeInferenceRouterAsync(InvokeInferenceRouterRequest request, System.Threading.CancellationToken cancellationToken = default(CancellationToken))
        {
            // A new options object is built on every call, so concurrent calls share only the
            // singleton marshaller instances.
            var options = new InvokeOptions();
            options.RequestMarshaller = InvokeInferenceRouterRequestMarshaller.Instance;
            options.ResponseUnmarshaller = InvokeInferenceRouterResponseUnmarshaller.Instance;

            return InvokeAsync<InvokeInferenceRouterResponse>(request, options, cancellationToken);
        }

    #endregion

    #region InvokeInferenceRouterAsync

        /// <summary>
        /// The operation is itself named InvokeInferenceRouterAsync, so this synchronous method
        /// carries the "Async" suffix and its Task form becomes InvokeInferenceRouterAsyncAsync. Do
        /// not confuse it with the Task-returning InvokeInferenceRouterAsync overload above; the
        /// two differ only by request type.
        /// </summary>
        internal virtual InvokeInferenceRouterAsyncResponse InvokeInferenceRouterAsync(InvokeInferenceRouterAsyncRequest request)
        {
            var options = new InvokeOptions();
            options.RequestMarshaller = InvokeInferenceRouterAsyncRequestMarshaller.Instance;
            options.ResponseUnmarshaller = InvokeInferenceRouterAsyncResponseUnmarshaller.Instance;

            return Invoke<InvokeInferenceRouterAsyncResponse>(request, options);
        }

        /// <summary>
        /// Initiates the asynchronous execution of the InvokeInferenceRouterAsync operation.
        /// </summary>
        /// <param name="request">Container for the necessary parameters to execute the InvokeInferenceRouterAsync operation on AmazonSageMakerInferenceRouterRuntimeClient.</param>
        /// <param name="cancellationToken">
        ///     A cancellation token that can be used by other objects or threads to receive notice of cancellation.
        /// </param>
        ///
        /// <returns>Task that can be awaited to retrieve the operation's response.</returns>
        public virtual Task<InvokeInferenceRouterAsyncResponse> InvokeInferenceRouterAsyncAsync(InvokeInferenceRouterAsyncRequest request, System.Threading.CancellationToken cancellationToken = default(CancellationToken))
        {
            // The doubled suffix comes from the operation name plus the Task suffix; renaming it
            // would break the interface contract.
            var options = new InvokeOptions();
            options.RequestMarshaller = InvokeInferenceRouterAsyncRequestMarshaller.Instance;
            options.ResponseUnmarshaller = InvokeInferenceRouterAsyncResponseUnmarshaller.Instance;

            return InvokeAsync<InvokeInferenceRouterAsyncResponse>(request, options, cancellationToken);
        }

    #endregion

        /// <summary>
        /// This is the endpoint resolver for the ServiceOperation operation. It uses the 
        /// endpoint ruleset to resolve the correct endpoint for this operation based on the 
        /// region and other properties on the client configuration and original request.
        /// </summary>
        /// <param name="request">The original request to be used for resolution</param>
        /// <returns>An endpoint for the ServiceOperation operation</returns>
        /// <exception cref="System.InvalidOperationException">Thrown if the generation of operation endpoint fails</exception>
        /// <exception cref="NotSupportedException">Thrown if the generated endpoint returns unsupported attribute</exception>
        public Amazon.Runtime.Endpoints.Endpoint DetermineServiceOperationEndpoint(AmazonWebServiceRequest request)
        {
            // Resolves the endpoint without sending the request, from the request and this
            // client's config.
            var operationParameters = new ServiceOperationEndpointParameters(request);
            return base.Config.DetermineServiceOperationEndpoint(operationParameters);
        }
    }
}
#pragma warning restore 1591
