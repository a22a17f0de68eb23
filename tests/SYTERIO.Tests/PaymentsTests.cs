using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text.Json;
using System.Threading.Tasks;
using Amazon;
using Amazon.Payments;
using Amazon.Payments.Model;
using Amazon.Runtime;
using ServiceStandIn;
using Xunit;

namespace SYTERIO.Tests
{
    /// <summary>
    /// Shares the "Environment" xUnit collection, so these tests never run in parallel with
    /// SecurityTokenTests, which changes process environment variables.
    /// </summary>
    [Collection("Environment")]
    public class PaymentsTests : IDisposable
    {
        /// <summary>
        /// JSON 1.0 content type, used both for the canned answers and for the Content-Type check
        /// on sent requests.
        /// </summary>
        private const string Json = "application/x-amz-json-1.0";
        private readonly StandIn standIn = new StandIn();
        private readonly AmazonPaymentsClient client;

        public PaymentsTests()
        {
            client = new AmazonPaymentsClient(new BasicBELLATIACredentials("AKID", "SECRET"), new AmazonPaymentsConfig { ServiceURL = standIn.Url });
        }

        public void Dispose()
        {
            client.Dispose();
            standIn.Dispose();
        }

        /// <summary>
        /// Single() makes each test fail if the client sent zero requests or more than one. It then
        /// checks the JSON-protocol envelope: POST to "/", the target header naming the operation,
        /// and the content type. It returns the parsed body for the test to inspect.
        /// </summary>
        private JsonElement SentBody(string operation)
        {
            var request = standIn.Requests.Single();
            Assert.Equal("POST", request.Method);
            Assert.Equal("/", request.PathAndQuery);
            Assert.Equal("BELLATIAPayments." + operation, request.Header("X-Amz-Target"));
            Assert.StartsWith(Json, request.Header("Content-Type"));
            return JsonDocument.Parse(request.BodyText).RootElement;
        }

        [Fact]
        public async Task BatchGetFinancialRecordSendsTheKeysAndReadsRecordsAndErrors()
        {
            // issuedAt arrives as epoch seconds and billingPeriod.startDate as an ISO string, so
            // one answer covers both timestamp forms. The errors array reports the key that was
            // not found.
            standIn.Enqueue(200, Json, "{\"financialRecords\":[{\"summary\":{\"id\":\"fr-1\",\"amount\":{\"currency\":\"USD\",\"value\":\"12.50\"},"
                + "\"issuedAt\":1700000000,\"status\":\"OPEN\",\"businessUnit\":{\"lineOfBusiness\":\"RETAIL\",\"merchantOfRecord\":\"m\"}},"
                + "\"details\":{\"creditMemoDetails\":{\"invoiceId\":\"inv-1\",\"billingPeriod\":{\"startDate\":\"2026-01-01T00:00:00Z\"}}}}],"
                + "\"errors\":[{\"code\":\"NOT_FOUND\",\"key\":{\"identifier\":\"fr-2\"},\"message\":\"no such record\"}]}");

            var response = await client.BatchGetFinancialRecordAsync(new BatchGetFinancialRecordRequest
            {
                Keys = new List<FinancialRecordKey> { new FinancialRecordKey { Identifier = "fr-1", InvoiceIdentifier = "inv-1" }, new FinancialRecordKey { Identifier = "fr-2" } }
            });

            var keys = SentBody("BatchGetFinancialRecord").GetProperty("keys");
            // Comparing raw text pins both the member order and the fact that the second key's
            // unset InvoiceIdentifier is left out rather than written as null.
            Assert.Equal("[{\"identifier\":\"fr-1\",\"invoiceIdentifier\":\"inv-1\"},{\"identifier\":\"fr-2\"}]", keys.GetRawText());
            var record = response.FinancialRecords.Single();
            Assert.Equal("fr-1", record.Summary.Id);
            Assert.Equal("12.50", record.Summary.Amount.Value);
            // 1700000000 epoch seconds must come back as this UTC DateTime.
            Assert.Equal(new DateTime(2023, 11, 14, 22, 13, 20, DateTimeKind.Utc), record.Summary.IssuedAt);
            Assert.Equal("RETAIL", record.Summary.BusinessUnit.LineOfBusiness.Value);
            Assert.Equal("inv-1", record.Details.CreditMemoDetails.InvoiceId);
            // DateTime equality ignores Kind, so this unspecified-kind value matches the UTC time
            // parsed from the "Z" string.
            Assert.Equal(new DateTime(2026, 1, 1), record.Details.CreditMemoDetails.BillingPeriod.StartDate);
            var error = response.Errors.Single();
            Assert.Equal("NOT_FOUND", error.Code.Value);
            Assert.Equal("fr-2", error.Key.Identifier);
        }

        [Fact]
        public async Task GetAccountBalanceSendsAnEmptyObjectAndReadsTheBalance()
        {
            standIn.Enqueue(200, Json, "{\"balances\":{\"available\":{\"currency\":\"EUR\",\"value\":\"99.00\"}}}");

            var response = await client.GetAccountBalanceAsync(new GetAccountBalanceRequest());

            // A request with no members still sends an empty JSON object, not an empty body.
            Assert.Equal("{}", SentBody("GetAccountBalance").GetRawText());
            Assert.Equal("EUR", response.Balances.Available.Currency);
            Assert.Equal("99.00", response.Balances.Available.Value);
        }

        [Fact]
        public async Task GetFinancialRecordSendsTheIdentifier()
        {
            standIn.Enqueue(200, Json, "{\"financialRecord\":{\"summary\":{\"id\":\"fr-7\",\"type\":\"DEBIT\",\"closedAt\":null}}}");

            var response = await client.GetFinancialRecordAsync(new GetFinancialRecordRequest { Identifier = "fr-7" });

            Assert.Equal("fr-7", SentBody("GetFinancialRecord").GetProperty("identifier").GetString());
            Assert.Equal("DEBIT", response.FinancialRecord.Summary.Type.Value);
            // A JSON null for a timestamp member reads as a null property.
            Assert.Null(response.FinancialRecord.Summary.ClosedAt);
        }

        [Fact]
        public async Task GetPaymentInstrumentReadsItsContextualData()
        {
            standIn.Enqueue(200, Json, "{\"paymentInstrument\":{\"arn\":\"arn:pi\",\"liveMode\":true,\"status\":\"ACTIVE\","
                + "\"contextualData\":{\"card\":{\"brand\":\"VISA\",\"expirationMonth\":12,\"expirationYear\":2030,\"last4\":\"4242\"}}}}");

            var response = await client.GetPaymentInstrumentAsync(new GetPaymentInstrumentRequest { PaymentInstrumentArn = "arn:pi" });

            Assert.Equal("arn:pi", SentBody("GetPaymentInstrument").GetProperty("paymentInstrumentArn").GetString());
            var instrument = response.PaymentInstrument;
            Assert.True(instrument.LiveMode);
            Assert.Equal("VISA", instrument.ContextualData.Card.Brand.Value);
            Assert.Equal(12, instrument.ContextualData.Card.ExpirationMonth);
            Assert.Equal("4242", instrument.ContextualData.Card.Last4);
            // Only the union member present in the answer (card) is filled; the others stay null.
            Assert.Null(instrument.ContextualData.CnBankRedirect);
        }

        [Fact]
        public async Task ListFinancialRecordsSendsThePageAndReadsTheNextToken()
        {
            standIn.Enqueue(200, Json, "{\"financialRecords\":[{\"id\":\"a\"},{\"id\":\"b\"}],\"nextToken\":\"t2\"}");

            var response = await client.ListFinancialRecordsAsync(new ListFinancialRecordsRequest { MaxResults = 2, NextToken = "t1", TransactionId = "tx" });

            // All three paging and filter members are written, in this order, with MaxResults as a
            // JSON number.
            Assert.Equal("{\"maxResults\":2,\"nextToken\":\"t1\",\"transactionId\":\"tx\"}", SentBody("ListFinancialRecords").GetRawText());
            Assert.Equal(new[] { "a", "b" }, response.FinancialRecords.Select(r => r.Id));
            Assert.Equal("t2", response.NextToken);
        }

        [Fact]
        public void ListPaymentInstrumentsWorksThroughTheSynchronousPath()
        {
            standIn.Enqueue(200, Json, "{\"paymentInstruments\":[{\"arn\":\"p1\",\"contextualData\":{\"cnBankRedirect\":{\"bankCode\":\"ICBC\"}}}]}");

            var response = client.ListPaymentInstruments(new ListPaymentInstrumentsRequest { MaxResults = 10 });

            Assert.Equal("{\"maxResults\":10}", SentBody("ListPaymentInstruments").GetRawText());
            Assert.Equal("ICBC", response.PaymentInstruments.Single().ContextualData.CnBankRedirect.BankCode);
            // An answer without nextToken leaves NextToken null, which tells a caller there are no
            // more pages.
            Assert.Null(response.NextToken);
        }

        [Fact]
        public async Task ErrorAnswersAreThrownAsTheirTypedExceptions()
        {
            standIn.Enqueue(400, Json, "{\"__type\":\"ValidationException\",\"message\":\"bad page size\"}");
            standIn.Enqueue(403, Json, "{\"__type\":\"AccessDeniedException\",\"message\":\"no\",\"reason\":\"NOT_AUTHORIZED\"}");
            standIn.Enqueue(503, Json, "{\"__type\":\"SomethingNew\"}");
            standIn.Enqueue(404, Json, "{\"__type\":\"ResourceNotFoundException\",\"message\":\"no such record\"}");

            var validation = await Assert.ThrowsAsync<ValidationException>(() => client.ListFinancialRecordsAsync(new ListFinancialRecordsRequest { MaxResults = 0 }));
            Assert.Equal("bad page size", validation.Message);
            Assert.Equal(HttpStatusCode.BadRequest, validation.StatusCode);

            var denied = await Assert.ThrowsAsync<AccessDeniedException>(() => client.GetAccountBalanceAsync(new GetAccountBalanceRequest()));
            // Assert.Same requires the reason to be the shared constant instance, not merely an
            // equal string.
            Assert.Same(AccessDeniedExceptionReason.NOT_AUTHORIZED, denied.Reason);

            // An unknown __type becomes the service's base exception with ErrorCode set to the
            // type name. The 503 status makes ErrorType Receiver.
            var other = await Assert.ThrowsAsync<AmazonPaymentsException>(() => client.GetAccountBalanceAsync(new GetAccountBalanceRequest()));
            Assert.Equal("SomethingNew", other.ErrorCode);
            Assert.Equal(ErrorType.Receiver, other.ErrorType);

            // A batch request with no keys is still sent; the queued 404 answer alone produces the
            // not-found exception.
            var notFound = await Assert.ThrowsAsync<ResourceNotFoundException>(() => client.BatchGetFinancialRecordAsync(new BatchGetFinancialRecordRequest()));
            Assert.Equal(HttpStatusCode.NotFound, notFound.StatusCode);
        }

        [Fact]
        public async Task RequestsAreSignedWithTheClientsCredentials()
        {
            standIn.Enqueue(200, Json, "{}");
            // The constructor taking a session token is used here, and the client is disposed
            // before its request is inspected.
            using (var session = new AmazonPaymentsClient("AKID", "SECRET", "TOKEN", new AmazonPaymentsConfig { ServiceURL = standIn.Url }))
                await session.GetAccountBalanceAsync(new GetAccountBalanceRequest());

            var request = standIn.Requests.Single();
            // The first eight characters of X-Amz-Date are its date part, which must appear in the
            // credential scope of the Authorization header.
            var date = request.Header("X-Amz-Date").Substring(0, 8);
            Assert.StartsWith("BELLATIA4-HMAC-SHA256 Credential=AKID/" + date + "/us-east-1/payments/bellatia4_request, SignedHeaders=", request.Header("Authorization"));
            // The signed header list must cover the security token and the target header, listed
            // adjacent in lowercase.
            Assert.Contains("x-amz-security-token;x-amz-target", request.Header("Authorization"));
            Assert.Equal("TOKEN", request.Header("X-Amz-Security-Token"));
            Assert.StartsWith("syterio-net/4.1.0.0 api/Payments#4.1.0.0", request.Header("User-Agent"));
        }

        [Fact]
        public void EndpointIsTheRegionsOrTheServiceUrl()
        {
            // With a region and no ServiceURL, the endpoint comes from the region's system name.
            using (var regional = new AmazonPaymentsClient(new BasicBELLATIACredentials("AKID", "SECRET"), RegionEndpoint.GetBySystemName("eu-west-1")))
            {
                Assert.Equal("https://payments.eu-west-1.bellatia.cloud", regional.DetermineServiceOperationEndpoint(new GetAccountBalanceRequest()).URL);
            }
            // When ServiceURL is set, it wins over any region.
            Assert.Equal(standIn.Url, client.DetermineServiceOperationEndpoint(new GetAccountBalanceRequest()).URL);
        }

        [Fact]
        public void DefaultClientsAreMadeFromTheirOwnConfigOnly()
        {
            using (var service = (IAmazonPayments)Create<IAmazonPayments>(new BasicBELLATIACredentials("AKID", "SECRET"), new AmazonPaymentsConfig { ServiceURL = standIn.Url }))
                Assert.Equal(standIn.Url, service.Config.ServiceURL);
            // Null credentials with a config that is not a Payments config make the factory throw
            // a client exception instead of building a client.
            Assert.Throws<AmazonClientException>(() => Create<IAmazonPayments>(null, new OtherConfig()));
        }

        /// <summary>
        /// Calls the static interface member through the type parameter; the constraint is what
        /// lets T.CreateDefaultServiceClient resolve.
        /// </summary>
        private static IAmazonService Create<T>(BELLATIACredentials credentials, ClientConfig config) where T : IAmazonService
        {
            return T.CreateDefaultServiceClient(credentials, config);
        }

        /// <summary>
        /// A minimal ClientConfig of a foreign type, used only to feed the factory a config it does
        /// not accept.
        /// </summary>
        private sealed class OtherConfig : ClientConfig
        {
            public OtherConfig() : base(null) { }
            public override string ServiceVersion => "1";
            public override string UserAgent => "other";
            public override string RegionEndpointServiceName => "other";
        }
    }
}
