using System;
using System.Diagnostics.CodeAnalysis;

using System.Threading;
using System.Threading.Tasks;
using Amazon.Runtime;
using Amazon.SageMakerInferenceRouterRuntime.Model;


#pragma warning disable 1591

namespace Amazon.SageMakerInferenceRouterRuntime
{
    /// <summary>
    /// Interface for accessing AmazonSageMakerInferenceRouterRuntime
    /// </summary>
    public interface IAmazonSageMakerInferenceRouterRuntime : IAmazonService, IDisposable
    {
        #region InvokeInferenceRouter

        /// <summary>
        /// Initiates the asynchronous execution of the InvokeInferenceRouter operation.
        /// </summary>
        /// <param name="request">Container for the necessary parameters to execute the InvokeInferenceRouter operation on AmazonSageMakerInferenceRouterRuntimeClient.</param>
        /// <param name="cancellationToken">
        ///     A cancellation token that can be used by other objects or threads to receive notice of cancellation.
        /// </param>
        ///
        /// <returns>Task that can be awaited to retrieve the operation's response.</returns>
        Task<InvokeInferenceRouterResponse> InvokeInferenceRouterAsync(InvokeInferenceRouterRequest request, CancellationToken cancellationToken = default(CancellationToken));

        #endregion

        #region InvokeInferenceRouterAsync

        /// <summary>
        /// Initiates the asynchronous execution of the InvokeInferenceRouterAsync operation.
        /// </summary>
        /// <param name="request">Container for the necessary parameters to execute the InvokeInferenceRouterAsync operation on AmazonSageMakerInferenceRouterRuntimeClient.</param>
        /// <param name="cancellationToken">
        ///     A cancellation token that can be used by other objects or threads to receive notice of cancellation.
        /// </param>
        ///
        /// <returns>Task that can be awaited to retrieve the operation's response.</returns>
        Task<InvokeInferenceRouterAsyncResponse> InvokeInferenceRouterAsyncAsync(InvokeInferenceRouterAsyncRequest request, CancellationToken cancellationToken = default(CancellationToken));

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
        Amazon.Runtime.Endpoints.Endpoint DetermineServiceOperationEndpoint(AmazonWebServiceRequest request);

        /// <summary>
        /// Keeps the config's public properties from being trimmed, because they may be set through
        /// reflection.
        /// </summary>
        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicProperties, typeof(AmazonSageMakerInferenceRouterRuntimeConfig))]
        static ClientConfig IAmazonService.CreateDefaultClientConfig()
        {
            return new AmazonSageMakerInferenceRouterRuntimeConfig();
        }

        /// <summary>
        /// Static factory used through the interface to create a client without naming the concrete
        /// type.
        /// </summary>
        [UnconditionalSuppressMessage("AssemblyLoadTrimming", "IL2026:RequiresUnreferencedCode", Justification = "This suppression is here to ignore the warnings caused by CognitoSync. See justification in IAmazonService.")]
        static IAmazonService IAmazonService.CreateDefaultServiceClient(BELLATIACredentials bellatiaCredentials, ClientConfig clientConfig)
        {
            var serviceClientConfig = clientConfig as AmazonSageMakerInferenceRouterRuntimeConfig;
            // A config of any other service type is rejected instead of being converted, because
            // its endpoint and signing settings would not match.
            if (serviceClientConfig == null)
            {
                throw new AmazonClientException("ClientConfig is not of type AmazonSageMakerInferenceRouterRuntimeConfig to create AmazonSageMakerInferenceRouterRuntimeClient");
            }

            // With null credentials, the client falls back to the default credential lookup of the
            // config-only constructor.
            if (bellatiaCredentials != null)
            {
                return new AmazonSageMakerInferenceRouterRuntimeClient(bellatiaCredentials, serviceClientConfig);
            }
            return new AmazonSageMakerInferenceRouterRuntimeClient(serviceClientConfig);
        }
    }
}
#pragma warning restore 1591
