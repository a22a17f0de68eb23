using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Diagnostics.CodeAnalysis;

using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Auth;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;
using Amazon.Runtime.Endpoints;
using Amazon.Payments.Model;
using Amazon.Payments.Internal;
using Amazon.Payments.Model.Internal.MarshallTransformations;

#pragma warning disable 1591

namespace Amazon.Payments
{
    /// <summary>
    /// Implementation for accessing Payments
    ///
    /// BELLATIA Payments is a fully managed payments API that enables developers to integrate financial
    /// transactions into their applications using open standards. It provides a unified interface
    /// for processing payments through multiple payment methods and networks, eliminating the need
    /// for custom integrations with individual payment providers. It also provides APIs for account
    /// balance queries, transaction record retrieval, debit payment execution, and read-only access
    /// to linked payment instruments.
    /// </summary>
    public partial class AmazonPaymentsClient : AmazonServiceClient, IAmazonPayments
    {
        /// <summary>
        /// One metadata instance is shared by every client; ServiceMetadata returns it, so it must
        /// stay free of per-client state.
        /// </summary>
        private static IServiceMetadata serviceMetadata = new AmazonPaymentsMetadata();
        /// <summary>
        /// Created on first read of Paginators, not in the constructor, so clients that never page
        /// pay nothing for it.
        /// </summary>
        IPaymentsPaginatorFactory _paginators;

        /// <summary>
        /// Paginators for the service
        /// </summary>
        public IPaymentsPaginatorFactory Paginators
        {
            get
            {
                // This check is not locked: two threads reading Paginators at once can each build
                // a factory, and the later write wins. Both wrap the same client, so either is
                // usable, but code must not rely on getting one identical instance.
                if (this._paginators == null)
                {
                    // The factory keeps a reference to this client, so paginated calls use its
                    // configuration, credentials and pipeline, and stop working once the client is
                    // disposed.
                    this._paginators = new PaymentsPaginatorFactory(this);
                }

                return this._paginators;
            }
        }

        #region Dispose

        /// <summary>
        /// Disposes the service client.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Nothing service-specific is held here; all disposal is left to the base client.
            base.Dispose(disposing);
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Constructs AmazonPaymentsClient with the credentials loaded from the application's
        /// default configuration, and if unsuccessful from the Instance Profile service on an EC2 instance.
        ///
        /// Example App.config with credentials set.
        /// <code>
        /// &lt;?xml version="1.0" encoding="utf-8" ?&gt;
        /// &lt;configuration&gt;
        ///     &lt;appSettings&gt;
        ///         &lt;add key="BELLATIAProfileName" value="BELLATIA Default"/&gt;
        ///     &lt;/appSettings&gt;
        /// &lt;/configuration&gt;
        /// </code>
        ///
        /// </summary>
        public AmazonPaymentsClient()
            : base(new AmazonPaymentsConfig()) { }

        /// <summary>
        /// Constructs AmazonPaymentsClient with the credentials loaded from the application's
        /// default configuration, and if unsuccessful from the Instance Profile service on an EC2 instance.
        ///
        /// Example App.config with credentials set.
        /// <code>
        /// &lt;?xml version="1.0" encoding="utf-8" ?&gt;
        /// &lt;configuration&gt;
        ///     &lt;appSettings&gt;
        ///         &lt;add key="BELLATIAProfileName" value="BELLATIA Default"/&gt;
        ///     &lt;/appSettings&gt;
        /// &lt;/configuration&gt;
        /// </code>
        ///
        /// </summary>
        ///
        /// <param name="region">The region to connect.</param>
        public AmazonPaymentsClient(RegionEndpoint region)
            : base(new AmazonPaymentsConfig{RegionEndpoint = region}) { }

        /// <summary>
        /// Constructs AmazonPaymentsClient with the credentials loaded from the application's
        /// default configuration, and if unsuccessful from the Instance Profile service on an EC2 instance.
        ///
        /// Example App.config with credentials set.
        /// <code>
        /// &lt;?xml version="1.0" encoding="utf-8" ?&gt;
        /// &lt;configuration&gt;
        ///     &lt;appSettings&gt;
        ///         &lt;add key="BELLATIAProfileName" value="BELLATIA Default"/&gt;
        ///     &lt;/appSettings&gt;
        /// &lt;/configuration&gt;
        /// </code>
        ///
        /// </summary>
        ///
        /// <param name="config">The AmazonPaymentsClient Configuration Object</param> 
        public AmazonPaymentsClient(AmazonPaymentsConfig config)
            : base(config) {}

        /// <summary>
        /// Constructs AmazonPaymentsClient with BELLATIA Credentials
        /// </summary>
        /// <param name="credentials">BELLATIA Credentials</param>
        public AmazonPaymentsClient(BELLATIACredentials credentials)
            : this(credentials, new AmazonPaymentsConfig())
        {
        }

        /// <summary>
        /// Constructs AmazonPaymentsClient with BELLATIA Credentials
        /// </summary>
        /// <param name="credentials">BELLATIA Credentials</param>
        /// <param name="region">The region to connect.</param>
        public AmazonPaymentsClient(BELLATIACredentials credentials, RegionEndpoint region)
            : this(credentials, new AmazonPaymentsConfig{RegionEndpoint = region})
        {
        }

        /// <summary>
        /// Constructs AmazonPaymentsClient with BELLATIA Credentials
        /// </summary>
        /// <param name="credentials">BELLATIA Credentials</param>
        /// <param name="clientConfig">The AmazonPaymentsClient Configuration Object</param>
        public AmazonPaymentsClient(BELLATIACredentials credentials, AmazonPaymentsConfig clientConfig)
            : base(credentials, clientConfig)
        {
        }

        /// <summary>
        /// Constructs AmazonPaymentsClient with BELLATIA Access Key ID and BELLATIA Secret Key
        /// </summary>
        /// <param name="bellatiaAccessKeyId">BELLATIA Access Key ID</param>
        /// <param name="bellatiaSecretAccessKey">BELLATIA Secret Access Key</param>
        public AmazonPaymentsClient(string bellatiaAccessKeyId, string bellatiaSecretAccessKey) 
            : this(bellatiaAccessKeyId, bellatiaSecretAccessKey, new AmazonPaymentsConfig())
        {
        }

        /// <summary>
        /// Constructs AmazonPaymentsClient with BELLATIA Access Key ID and BELLATIA Secret Key
        /// </summary>
        /// <param name="bellatiaAccessKeyId">BELLATIA Access Key ID</param>
        /// <param name="bellatiaSecretAccessKey">BELLATIA Secret Access Key</param>
        /// <param name="region">The region to connect.</param>
        public AmazonPaymentsClient(string bellatiaAccessKeyId, string bellatiaSecretAccessKey, RegionEndpoint region) 
            : this(bellatiaAccessKeyId, bellatiaSecretAccessKey, new AmazonPaymentsConfig{RegionEndpoint = region})
        {
        }


        /// <summary>
        /// Constructs AmazonPaymentsClient with BELLATIA Access Key ID and BELLATIA Secret Key
        /// </summary>
        /// <param name="bellatiaAccessKeyId">BELLATIA Access Key ID</param>
        /// <param name="bellatiaSecretAccessKey">BELLATIA Secret Access Key</param>
        /// <param name="clientConfig">The AmazonPaymentsClient Configuration Object</param>
        public AmazonPaymentsClient(string bellatiaAccessKeyId, string bellatiaSecretAccessKey, AmazonPaymentsConfig clientConfig)
            : base(bellatiaAccessKeyId, bellatiaSecretAccessKey, clientConfig)
        {
        }

                /// <summary>
        /// Constructs AmazonPaymentsClient with BELLATIA Access Key ID, BELLATIA Secret Key and BELLATIA Session Token.
        /// </summary>
        /// <param name="bellatiaAccessKeyId">BELLATIA Access Key ID</param>
        /// <param name="bellatiaSecretAccessKey">BELLATIA Secret Access Key</param>
        /// <param name="bellatiaSessionToken">BELLATIA Session Token</param>
        public AmazonPaymentsClient(string bellatiaAccessKeyId, string bellatiaSecretAccessKey, string bellatiaSessionToken) 
            : this(bellatiaAccessKeyId, bellatiaSecretAccessKey, bellatiaSessionToken, new AmazonPaymentsConfig())
        {
        }

        /// <summary>
        /// Constructs AmazonPaymentsClient with BELLATIA Access Key ID, BELLATIA Secret Key and BELLATIA Session Token.
        /// </summary>
        /// <param name="bellatiaAccessKeyId">BELLATIA Access Key ID</param>
        /// <param name="bellatiaSecretAccessKey">BELLATIA Secret Access Key</param>
        /// <param name="bellatiaSessionToken">BELLATIA Session Token</param>
        /// <param name="region">The region to connect.</param>
        public AmazonPaymentsClient(string bellatiaAccessKeyId, string bellatiaSecretAccessKey, string bellatiaSessionToken, RegionEndpoint region) 
            : this(bellatiaAccessKeyId, bellatiaSecretAccessKey, bellatiaSessionToken, new AmazonPaymentsConfig{RegionEndpoint = region})
        {
        }


        /// <summary>
        /// Constructs AmazonPaymentsClient with BELLATIA Access Key ID, BELLATIA Secret Key and BELLATIA Session Token.
        /// </summary>
        /// <param name="bellatiaAccessKeyId">BELLATIA Access Key ID</param>
        /// <param name="bellatiaSecretAccessKey">BELLATIA Secret Access Key</param>
        /// <param name="bellatiaSessionToken">BELLATIA Session Token</param>
        /// <param name="clientConfig">The AmazonPaymentsClient Configuration Object</param>
        public AmazonPaymentsClient(string bellatiaAccessKeyId, string bellatiaSecretAccessKey, string bellatiaSessionToken, AmazonPaymentsConfig clientConfig)
            : base(bellatiaAccessKeyId, bellatiaSecretAccessKey, bellatiaSessionToken, clientConfig)
        {
        }
        #endregion

        #region Overrides

        /// <summary>
        /// Customizes the runtime pipeline.
        /// </summary>
        /// <param name="pipeline">Runtime pipeline for the current client.</param>
        protected override void CustomizeRuntimePipeline(RuntimePipeline pipeline)
        {
            // The generic resolver is removed first so that exactly one endpoint resolver runs;
            // leaving it in would resolve the endpoint twice, with the service rules losing to
            // whichever ran last.
            pipeline.RemoveHandler<EndpointResolver>();
            // Endpoint resolution needs the marshalled request, so it is placed after the
            // Marshaller, never before it.
            pipeline.AddHandlerAfter<Marshaller>(new AmazonPaymentsEndpointResolver());
            // Both handlers go directly after the Marshaller, and this one is added second, so it
            // ends up ahead of the endpoint resolver in the pipeline. Reversing these two lines
            // reverses their run order, so keep them as they are unless the dependency between
            // auth scheme and endpoint changes.
            pipeline.AddHandlerAfter<Marshaller>(new AmazonPaymentsAuthSchemeHandler());
        }

        /// <summary>
        /// Capture metadata for the service.
        /// </summary>
        protected override IServiceMetadata ServiceMetadata
        {
            // Returns the shared static instance rather than a new one per call.
            get { return serviceMetadata; }
        }

        #endregion

        #region  Payments BatchGetFinancialRecord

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
        internal virtual BatchGetFinancialRecordResponse BatchGetFinancialRecord(BatchGetFinancialRecordRequest request)
        {
            // Every operation builds a fresh InvokeOptions on each call, so options are never
            // shared between concurrent requests; only the marshaller and unmarshaller singletons
            // are reused.
            var options = new InvokeOptions();
            // The request marshaller and response unmarshaller must belong to the same operation;
            // mixing them would send one operation's wire format and parse the reply as another.
            options.RequestMarshaller = BatchGetFinancialRecordRequestMarshaller.Instance;
            options.ResponseUnmarshaller = BatchGetFinancialRecordResponseUnmarshaller.Instance;

            // The synchronous path is internal; public callers can only reach this operation
            // through the Async method, which shares the same marshalling pair.
            return Invoke<BatchGetFinancialRecordResponse>(request, options);
        }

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
        /// <param name="cancellationToken">
        ///     A cancellation token that can be used by other objects or threads to receive notice of cancellation.
        /// </param>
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
        public virtual Task<BatchGetFinancialRecordResponse> BatchGetFinancialRecordAsync(BatchGetFinancialRecordRequest request, CancellationToken cancellationToken = default(CancellationToken))
        {
            var options = new InvokeOptions();
            options.RequestMarshaller = BatchGetFinancialRecordRequestMarshaller.Instance;
            options.ResponseUnmarshaller = BatchGetFinancialRecordResponseUnmarshaller.Instance;

            // The cancellation token is passed through to the pipeline, so cancelling it can stop
            // the call before or during the HTTP exchange; a cancelled call raises an exception
            // rather than returning a response.
            return InvokeAsync<BatchGetFinancialRecordResponse>(request, options, cancellationToken);
        }

        #endregion

        #region  Payments GetAccountBalance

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
        internal virtual GetAccountBalanceResponse GetAccountBalance(GetAccountBalanceRequest request)
        {
            var options = new InvokeOptions();
            options.RequestMarshaller = GetAccountBalanceRequestMarshaller.Instance;
            options.ResponseUnmarshaller = GetAccountBalanceResponseUnmarshaller.Instance;

            // A missing or invalid account surfaces as one of the documented service exceptions
            // from the pipeline, not as a null response.
            return Invoke<GetAccountBalanceResponse>(request, options);
        }

        /// <summary>
        /// <para>
        /// Retrieves the balance information for a payer''s App Account. Use this API to check
        /// the available balance in your App Account. This is useful for monitoring account funds
        /// and ensuring sufficient balance for transactions.
        /// </para>
        /// </summary>
        /// 
        /// <param name="request">Container for the necessary parameters to execute the GetAccountBalance service method.</param>
        /// <param name="cancellationToken">
        ///     A cancellation token that can be used by other objects or threads to receive notice of cancellation.
        /// </param>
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
        public virtual Task<GetAccountBalanceResponse> GetAccountBalanceAsync(GetAccountBalanceRequest request, CancellationToken cancellationToken = default(CancellationToken))
        {
            var options = new InvokeOptions();
            options.RequestMarshaller = GetAccountBalanceRequestMarshaller.Instance;
            options.ResponseUnmarshaller = GetAccountBalanceResponseUnmarshaller.Instance;

            // Same marshalling pair as the synchronous form, so both paths send identical
            // requests.
            return InvokeAsync<GetAccountBalanceResponse>(request, options, cancellationToken);
        }

        #endregion

        #region  Payments GetFinancialRecord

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
        internal virtual GetFinancialRecordResponse GetFinancialRecord(GetFinancialRecordRequest request)
        {
            var options = new InvokeOptions();
            options.RequestMarshaller = GetFinancialRecordRequestMarshaller.Instance;
            options.ResponseUnmarshaller = GetFinancialRecordResponseUnmarshaller.Instance;

            // A record that does not exist ends in ResourceNotFoundException, not a null or empty
            // response.
            return Invoke<GetFinancialRecordResponse>(request, options);
        }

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
        /// <param name="cancellationToken">
        ///     A cancellation token that can be used by other objects or threads to receive notice of cancellation.
        /// </param>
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
        public virtual Task<GetFinancialRecordResponse> GetFinancialRecordAsync(GetFinancialRecordRequest request, CancellationToken cancellationToken = default(CancellationToken))
        {
            var options = new InvokeOptions();
            options.RequestMarshaller = GetFinancialRecordRequestMarshaller.Instance;
            options.ResponseUnmarshaller = GetFinancialRecordResponseUnmarshaller.Instance;

            // Same marshalling pair as the synchronous form, so both paths send identical
            // requests.
            return InvokeAsync<GetFinancialRecordResponse>(request, options, cancellationToken);
        }

        #endregion

        #region  Payments GetPaymentInstrument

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
        internal virtual GetPaymentInstrumentResponse GetPaymentInstrument(GetPaymentInstrumentRequest request)
        {
            var options = new InvokeOptions();
            options.RequestMarshaller = GetPaymentInstrumentRequestMarshaller.Instance;
            options.ResponseUnmarshaller = GetPaymentInstrumentResponseUnmarshaller.Instance;

            // The contextual data in the response varies by instrument type, so the unmarshaller
            // must handle each shape the service returns.
            return Invoke<GetPaymentInstrumentResponse>(request, options);
        }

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
        /// <param name="cancellationToken">
        ///     A cancellation token that can be used by other objects or threads to receive notice of cancellation.
        /// </param>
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
        public virtual Task<GetPaymentInstrumentResponse> GetPaymentInstrumentAsync(GetPaymentInstrumentRequest request, CancellationToken cancellationToken = default(CancellationToken))
        {
            var options = new InvokeOptions();
            options.RequestMarshaller = GetPaymentInstrumentRequestMarshaller.Instance;
            options.ResponseUnmarshaller = GetPaymentInstrumentResponseUnmarshaller.Instance;

            // Same marshalling pair as the synchronous form, so both paths send identical
            // requests.
            return InvokeAsync<GetPaymentInstrumentResponse>(request, options, cancellationToken);
        }

        #endregion

        #region  Payments ListFinancialRecords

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
        internal virtual ListFinancialRecordsResponse ListFinancialRecords(ListFinancialRecordsRequest request)
        {
            var options = new InvokeOptions();
            options.RequestMarshaller = ListFinancialRecordsRequestMarshaller.Instance;
            options.ResponseUnmarshaller = ListFinancialRecordsResponseUnmarshaller.Instance;

            // This returns a single page; callers who want every record should use Paginators,
            // which repeats this call with the returned paging value until the service reports no
            // more.
            return Invoke<ListFinancialRecordsResponse>(request, options);
        }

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
        /// <param name="cancellationToken">
        ///     A cancellation token that can be used by other objects or threads to receive notice of cancellation.
        /// </param>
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
        public virtual Task<ListFinancialRecordsResponse> ListFinancialRecordsAsync(ListFinancialRecordsRequest request, CancellationToken cancellationToken = default(CancellationToken))
        {
            var options = new InvokeOptions();
            options.RequestMarshaller = ListFinancialRecordsRequestMarshaller.Instance;
            options.ResponseUnmarshaller = ListFinancialRecordsResponseUnmarshaller.Instance;

            // Each call fetches one page only; looping over pages is left to the caller or to
            // Paginators.
            return InvokeAsync<ListFinancialRecordsResponse>(request, options, cancellationToken);
        }

        #endregion

        #region  Payments ListPaymentInstruments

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
        internal virtual ListPaymentInstrumentsResponse ListPaymentInstruments(ListPaymentInstrumentsRequest request)
        {
            var options = new InvokeOptions();
            options.RequestMarshaller = ListPaymentInstrumentsRequestMarshaller.Instance;
            options.ResponseUnmarshaller = ListPaymentInstrumentsResponseUnmarshaller.Instance;

            // This returns a single page; use Paginators to walk the full list.
            return Invoke<ListPaymentInstrumentsResponse>(request, options);
        }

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
        /// <param name="cancellationToken">
        ///     A cancellation token that can be used by other objects or threads to receive notice of cancellation.
        /// </param>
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
        public virtual Task<ListPaymentInstrumentsResponse> ListPaymentInstrumentsAsync(ListPaymentInstrumentsRequest request, CancellationToken cancellationToken = default(CancellationToken))
        {
            var options = new InvokeOptions();
            options.RequestMarshaller = ListPaymentInstrumentsRequestMarshaller.Instance;
            options.ResponseUnmarshaller = ListPaymentInstrumentsResponseUnmarshaller.Instance;

            // Each call fetches one page only; looping over pages is left to the caller or to
            // Paginators.
            return InvokeAsync<ListPaymentInstrumentsResponse>(request, options, cancellationToken);
        }

        #endregion

        #region Endpoints

        /// <summary>
        /// Resolves the endpoint a request would use without sending it, which is useful for
        /// checking region and endpoint settings.
        /// </summary>
        public Endpoint DetermineServiceOperationEndpoint(AmazonWebServiceRequest request)
        {
            // The wrapper only carries the request; all resolution is done by the config, using
            // this client's own settings.
            var parameters = new ServiceOperationEndpointParameters(request);
            return Config.DetermineServiceOperationEndpoint(parameters);
        }

        #endregion
    }
}
#pragma warning restore 1591
