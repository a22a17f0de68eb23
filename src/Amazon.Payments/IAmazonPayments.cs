using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using Amazon.Runtime;
using Amazon.Payments.Model;

namespace Amazon.Payments
{
    /// <summary>
    /// Interface for accessing Payments
    ///
    /// BELLATIA Payments is a fully managed payments API that enables developers to integrate financial
    /// transactions into their applications using open standards. It provides a unified interface
    /// for processing payments through multiple payment methods and networks, eliminating the need
    /// for custom integrations with individual payment providers. It also provides APIs for account
    /// balance queries, transaction record retrieval, debit payment execution, and read-only access
    /// to linked payment instruments.
    /// </summary>
    public partial interface IAmazonPayments : IAmazonService, IDisposable
    {
        /// <summary>
        /// Paginators for the service
        /// </summary>
        IPaymentsPaginatorFactory Paginators { get; }

        #region BatchGetFinancialRecord
        /// <summary>
        /// <para>
        /// Retrieves multiple financial records for a payer''s App Account in a single request.
        /// Use this API to fetch details of one or more specific financial records identified by
        /// their transaction IDs. If any of the requested record IDs are not found, the request
        /// fails with a ResourceNotFoundException, indicating which record IDs did not match any
        /// existing records.
        /// </para>
        /// </summary>
        /// 
        /// <param name="request">Container for the necessary parameters to execute the BatchGetFinancialRecord service method.</param>
        /// 
        /// <returns>The response from the BatchGetFinancialRecord service method, as returned by Payments.</returns>
        /// <exception cref="Amazon.Payments.Model.AccessDeniedException">
        /// Thrown when the request fails due to insufficient authorization.
        /// </exception>
        /// <exception cref="Amazon.Payments.Model.ResourceNotFoundException">
        /// Thrown when the specified resources are not found or accessible.
        /// </exception>
        /// <exception cref="Amazon.Payments.Model.ThrottlingException">
        /// Thrown when the request fails due to rate limiting.
        /// </exception>
        /// <exception cref="Amazon.Payments.Model.ValidationException">
        /// Thrown when the request fails due to invalid input parameters.
        /// </exception>
        Task<BatchGetFinancialRecordResponse> BatchGetFinancialRecordAsync(BatchGetFinancialRecordRequest request, CancellationToken cancellationToken = default(CancellationToken));

        #endregion

        #region GetAccountBalance
        /// <summary>
        /// <para>
        /// Retrieves the balance information for a payer''s App Account. Use this API to check
        /// the available balance in your App Account. This is useful for monitoring account funds
        /// and ensuring sufficient balance for transactions.
        /// </para>
        /// </summary>
        /// 
        /// <param name="request">Container for the necessary parameters to execute the GetAccountBalance service method.</param>
        /// 
        /// <returns>The response from the GetAccountBalance service method, as returned by Payments.</returns>
        /// <exception cref="Amazon.Payments.Model.AccessDeniedException">
        /// Thrown when the request fails due to insufficient authorization.
        /// </exception>
        /// <exception cref="Amazon.Payments.Model.ServiceQuotaExceededException">
        /// Thrown when the request fails because it would result in exceeding the service quotas.
        /// </exception>
        /// <exception cref="Amazon.Payments.Model.ThrottlingException">
        /// Thrown when the request fails due to rate limiting.
        /// </exception>
        /// <exception cref="Amazon.Payments.Model.ValidationException">
        /// Thrown when the request fails due to invalid input parameters.
        /// </exception>
        Task<GetAccountBalanceResponse> GetAccountBalanceAsync(GetAccountBalanceRequest request, CancellationToken cancellationToken = default(CancellationToken));

        #endregion

        #region GetFinancialRecord
        /// <summary>
        /// <para>
        /// Retrieves details of a specific financial record associated with a payer''s App Account.
        /// Use this API to fetch information about a particular transaction record using its unique
        /// identifier. This is useful for investigating specific transactions, verifying transaction
        /// status, and accessing detailed information about debit, credit, or fee records.
        /// </para>
        /// </summary>
        /// 
        /// <param name="request">Container for the necessary parameters to execute the GetFinancialRecord service method.</param>
        /// 
        /// <returns>The response from the GetFinancialRecord service method, as returned by Payments.</returns>
        /// <exception cref="Amazon.Payments.Model.AccessDeniedException">
        /// Thrown when the request fails due to insufficient authorization.
        /// </exception>
        /// <exception cref="Amazon.Payments.Model.ResourceNotFoundException">
        /// Thrown when the specified resources are not found or accessible.
        /// </exception>
        /// <exception cref="Amazon.Payments.Model.ThrottlingException">
        /// Thrown when the request fails due to rate limiting.
        /// </exception>
        /// <exception cref="Amazon.Payments.Model.ValidationException">
        /// Thrown when the request fails due to invalid input parameters.
        /// </exception>
        Task<GetFinancialRecordResponse> GetFinancialRecordAsync(GetFinancialRecordRequest request, CancellationToken cancellationToken = default(CancellationToken));

        #endregion

        #region GetPaymentInstrument
        /// <summary>
        /// <para>
        /// Retrieves details of a specific payment instrument associated with a payer''s App Account.
        /// Use this API to check the status of a particular payment instrument. You can view
        /// details including the payment instrument status, creation timestamp, last updated
        /// timestamp, and contextual data that provides instrument-specific information. The
        /// contextual data structure varies depending on the payment instrument type being queried.
        /// </para>
        /// </summary>
        /// 
        /// <param name="request">Container for the necessary parameters to execute the GetPaymentInstrument service method.</param>
        /// 
        /// <returns>The response from the GetPaymentInstrument service method, as returned by Payments.</returns>
        /// <exception cref="Amazon.Payments.Model.AccessDeniedException">
        /// Thrown when the request fails due to insufficient authorization.
        /// </exception>
        /// <exception cref="Amazon.Payments.Model.ResourceNotFoundException">
        /// Thrown when the specified resources are not found or accessible.
        /// </exception>
        /// <exception cref="Amazon.Payments.Model.ThrottlingException">
        /// Thrown when the request fails due to rate limiting.
        /// </exception>
        /// <exception cref="Amazon.Payments.Model.ValidationException">
        /// Thrown when the request fails due to invalid input parameters.
        /// </exception>
        Task<GetPaymentInstrumentResponse> GetPaymentInstrumentAsync(GetPaymentInstrumentRequest request, CancellationToken cancellationToken = default(CancellationToken));

        #endregion

        #region ListFinancialRecords
        /// <summary>
        /// <para>
        /// Retrieves a paginated list of financial records for a payer''s App Account. Use this
        /// API to fetch transaction records including debit executions, credit executions, and
        /// fee credit executions. This API implements offset-based pagination, allowing you to
        /// retrieve large result sets in manageable chunks. You can filter the results by transaction
        /// ID and control the page size of returned records.
        /// </para>
        /// </summary>
        /// 
        /// <param name="request">Container for the necessary parameters to execute the ListFinancialRecords service method.</param>
        /// 
        /// <returns>The response from the ListFinancialRecords service method, as returned by Payments.</returns>
        /// <exception cref="Amazon.Payments.Model.AccessDeniedException">
        /// Thrown when the request fails due to insufficient authorization.
        /// </exception>
        /// <exception cref="Amazon.Payments.Model.ThrottlingException">
        /// Thrown when the request fails due to rate limiting.
        /// </exception>
        /// <exception cref="Amazon.Payments.Model.ValidationException">
        /// Thrown when the request fails due to invalid input parameters.
        /// </exception>
        Task<ListFinancialRecordsResponse> ListFinancialRecordsAsync(ListFinancialRecordsRequest request, CancellationToken cancellationToken = default(CancellationToken));

        #endregion

        #region ListPaymentInstruments
        /// <summary>
        /// <para>
        /// Lists the payment instruments associated with a specific App Account. Use this API to
        /// retrieve all payment instruments linked to an agent''s App Account, including their
        /// current liveMode state, ARN, creation date, and any contextual data that is part of
        /// the response from the service for the specific payment instrument. This API supports
        /// pagination and allows you to set the page size for the response.
        /// </para>
        /// </summary>
        /// 
        /// <param name="request">Container for the necessary parameters to execute the ListPaymentInstruments service method.</param>
        /// 
        /// <returns>The response from the ListPaymentInstruments service method, as returned by Payments.</returns>
        /// <exception cref="Amazon.Payments.Model.AccessDeniedException">
        /// Thrown when the request fails due to insufficient authorization.
        /// </exception>
        /// <exception cref="Amazon.Payments.Model.ThrottlingException">
        /// Thrown when the request fails due to rate limiting.
        /// </exception>
        /// <exception cref="Amazon.Payments.Model.ValidationException">
        /// Thrown when the request fails due to invalid input parameters.
        /// </exception>
        Task<ListPaymentInstrumentsResponse> ListPaymentInstrumentsAsync(ListPaymentInstrumentsRequest request, CancellationToken cancellationToken = default(CancellationToken));

        #endregion

        #region Endpoints

        /// <summary>
        /// Lets callers check endpoint resolution through the interface without creating a request
        /// pipeline.
        /// </summary>
        Amazon.Runtime.Endpoints.Endpoint DetermineServiceOperationEndpoint(AmazonWebServiceRequest request);

        #endregion

        #region Static factory interface methods

        /// <summary>
        /// Keeps the public properties of the config type when trimming, since the runtime can
        /// create the config by reflection.
        /// </summary>
        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicProperties, typeof(AmazonPaymentsConfig))]
        static ClientConfig IAmazonService.CreateDefaultClientConfig() => new AmazonPaymentsConfig();

        /// <summary>
        /// The trimming warning is suppressed on purpose here; the factory only builds this client
        /// from a config it creates or is handed.
        /// </summary>
        [UnconditionalSuppressMessage("AssemblyLoadTrimming", "IL2026:RequiresUnreferencedCode",
            Justification = "This suppression is here to ignore the warnings caused by CognitoSync. See justification in IAmazonService.")]
        static IAmazonService IAmazonService.CreateDefaultServiceClient(BELLATIACredentials bellatiaCredentials, ClientConfig clientConfig)
        {
            // Only an AmazonPaymentsConfig can build this client; any other ClientConfig, or null,
            // is rejected.
            var serviceClientConfig = clientConfig as AmazonPaymentsConfig;
            if (serviceClientConfig == null)
            {
                // The mismatch is reported as a client-side error, before any request is built or
                // sent.
                throw new AmazonClientException("ClientConfig is not of type AmazonPaymentsConfig to create AmazonPaymentsClient");
            }

            // With null credentials the client falls back to the default credential lookup;
            // otherwise the given credentials are used.
            return bellatiaCredentials == null ?
                    new AmazonPaymentsClient(serviceClientConfig) :
                    new AmazonPaymentsClient(bellatiaCredentials, serviceClientConfig);
        }

        #endregion
    }
}
