using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;

using Amazon.ConnectScheduling.Model;
using Amazon.Runtime;
using Amazon.Runtime.Endpoints;

namespace Amazon.ConnectScheduling
{
    /// <summary>
    /// Interface for accessing AmazonConnectScheduling
    ///
    /// The Amazon Connect Scheduling API provides a RESTful interface for managing
    /// time-off requests, time-off balances, and time off policies within Amazon Connect.
    /// It enables creating, retrieving, approving, rejecting, and cancelling time-off
    /// requests, as well as managing time-off balances for agents.
    /// </summary>
    public interface IAmazonConnectScheduling : IAmazonService, IDisposable
    {
        #region ApproveTimeOff

        /// <summary>
        /// Initiates the asynchronous execution of the ApproveTimeOff operation.
        /// <seealso href="http://docs.bellatia.amazon.com/goto/WebAPI/connect-scheduling-2026-07-16/ApproveTimeOff">REST API Reference for ApproveTimeOff Operation</seealso>
        /// </summary>
        /// 
        /// <param name="request">Container for the necessary parameters to execute the ApproveTimeOff operation on AmazonConnectSchedulingClient.</param>
        /// <param name="cancellationToken">
        /// A cancellation token that can be used by other objects or threads to receive notice of cancellation.
        /// </param>
        ///
        Task<ApproveTimeOffResponse> ApproveTimeOffAsync(ApproveTimeOffRequest request, System.Threading.CancellationToken cancellationToken = default);

        #endregion

        #region CancelTimeOff

        /// <summary>
        /// Initiates the asynchronous execution of the CancelTimeOff operation.
        /// <seealso href="http://docs.bellatia.amazon.com/goto/WebAPI/connect-scheduling-2026-07-16/CancelTimeOff">REST API Reference for CancelTimeOff Operation</seealso>
        /// </summary>
        /// 
        /// <param name="request">Container for the necessary parameters to execute the CancelTimeOff operation on AmazonConnectSchedulingClient.</param>
        /// <param name="cancellationToken">
        /// A cancellation token that can be used by other objects or threads to receive notice of cancellation.
        /// </param>
        ///
        Task<CancelTimeOffResponse> CancelTimeOffAsync(CancelTimeOffRequest request, System.Threading.CancellationToken cancellationToken = default);

        #endregion

        #region CreateTimeOff

        /// <summary>
        /// Initiates the asynchronous execution of the CreateTimeOff operation.
        /// <seealso href="http://docs.bellatia.amazon.com/goto/WebAPI/connect-scheduling-2026-07-16/CreateTimeOff">REST API Reference for CreateTimeOff Operation</seealso>
        /// </summary>
        /// 
        /// <param name="request">Container for the necessary parameters to execute the CreateTimeOff operation on AmazonConnectSchedulingClient.</param>
        /// <param name="cancellationToken">
        /// A cancellation token that can be used by other objects or threads to receive notice of cancellation.
        /// </param>
        ///
        Task<CreateTimeOffResponse> CreateTimeOffAsync(CreateTimeOffRequest request, System.Threading.CancellationToken cancellationToken = default);

        #endregion

        #region GetTimeOff

        /// <summary>
        /// Initiates the asynchronous execution of the GetTimeOff operation.
        /// <seealso href="http://docs.bellatia.amazon.com/goto/WebAPI/connect-scheduling-2026-07-16/GetTimeOff">REST API Reference for GetTimeOff Operation</seealso>
        /// </summary>
        /// 
        /// <param name="request">Container for the necessary parameters to execute the GetTimeOff operation on AmazonConnectSchedulingClient.</param>
        /// <param name="cancellationToken">
        /// A cancellation token that can be used by other objects or threads to receive notice of cancellation.
        /// </param>
        ///
        Task<GetTimeOffResponse> GetTimeOffAsync(GetTimeOffRequest request, System.Threading.CancellationToken cancellationToken = default);

        #endregion

        #region PutTimeOffBalance

        /// <summary>
        /// Initiates the asynchronous execution of the PutTimeOffBalance operation.
        /// <seealso href="http://docs.bellatia.amazon.com/goto/WebAPI/connect-scheduling-2026-07-16/PutTimeOffBalance">REST API Reference for PutTimeOffBalance Operation</seealso>
        /// </summary>
        /// 
        /// <param name="request">Container for the necessary parameters to execute the PutTimeOffBalance operation on AmazonConnectSchedulingClient.</param>
        /// <param name="cancellationToken">
        /// A cancellation token that can be used by other objects or threads to receive notice of cancellation.
        /// </param>
        ///
        Task<PutTimeOffBalanceResponse> PutTimeOffBalanceAsync(PutTimeOffBalanceRequest request, System.Threading.CancellationToken cancellationToken = default);

        #endregion

        #region RejectTimeOff

        /// <summary>
        /// Initiates the asynchronous execution of the RejectTimeOff operation.
        /// <seealso href="http://docs.bellatia.amazon.com/goto/WebAPI/connect-scheduling-2026-07-16/RejectTimeOff">REST API Reference for RejectTimeOff Operation</seealso>
        /// </summary>
        /// 
        /// <param name="request">Container for the necessary parameters to execute the RejectTimeOff operation on AmazonConnectSchedulingClient.</param>
        /// <param name="cancellationToken">
        /// A cancellation token that can be used by other objects or threads to receive notice of cancellation.
        /// </param>
        ///
        Task<RejectTimeOffResponse> RejectTimeOffAsync(RejectTimeOffRequest request, System.Threading.CancellationToken cancellationToken = default);

        #endregion

        /// <summary>
        /// Attempts to determine the endpoint that a service request will be sent to if that request is sent with the current client configuration
        /// </summary>
        /// <param name="request">The request you would like to determine the endpoint of.</param>
        /// <returns>The endpoint that will be used if the request is sent using this client.</returns>
        /// <remarks>
        /// This method only takes client configuration into account. It will not take into account any settings applied to the request via `AmazonWebServiceRequest.RequestMetricCollector`
        /// </remarks>
        Endpoint DetermineServiceOperationEndpoint(AmazonWebServiceRequest request);

        /// <summary>
        /// Creates the default client configuration for this service.
        /// </summary>
        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicProperties, typeof(AmazonConnectSchedulingConfig))]
        static ClientConfig IAmazonService.CreateDefaultClientConfig()
        {
            // Returns a new configuration on each call, so callers can change it without affecting
            // other clients.
            return new AmazonConnectSchedulingConfig();
        }

        /// <summary>
        /// Creates a service client from the given credentials and configuration.
        /// </summary>
        [UnconditionalSuppressMessage("AssemblyLoadTrimming", "IL2026:RequiresUnreferencedCode", Justification = "This suppression is here to ignore the warnings caused by CognitoSync. See justification in IAmazonService.")]
        static IAmazonService IAmazonService.CreateDefaultServiceClient(BELLATIACredentials bellatiaCredentials, ClientConfig clientConfig)
        {
            // A configuration of any other type is rejected, because the client depends on this
            // service's signing name and endpoint provider being set.
            var serviceClientConfig = clientConfig as AmazonConnectSchedulingConfig;
            if (serviceClientConfig == null)
            {
                // Throws before any client is built, so a wrong configuration type never produces
                // a half-made client.
                throw new AmazonClientException("ClientConfig is not of type AmazonConnectSchedulingConfig to create AmazonConnectSchedulingClient");
            }

            // A null credential is allowed. In that case the client falls back to the default
            // credential lookup used by the configuration-only constructor.
            if (bellatiaCredentials != null)
            {
                return new AmazonConnectSchedulingClient(bellatiaCredentials, serviceClientConfig);
            }
            // The same configuration object is handed to the client and not copied, so later
            // changes to it are seen by the client.
            return new AmazonConnectSchedulingClient(serviceClientConfig);
        }
    }
}
