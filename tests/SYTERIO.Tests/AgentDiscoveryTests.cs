/*
 * Exercises the agent-discovery client over HTTP against a local server, and exercises its JSON
 * unmarshallers directly. The paginator test queues three responses and checks two things: the
 * records of all pages come out in order, and each request body carries the token from the page
 * before it. The other tests pass JSON text through TestJson helpers. They check the nested
 * public-record tree and how error codes in an error body become exception types.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using Amazon.AgentDiscovery;
using Amazon.AgentDiscovery.Model;
using Amazon.AgentDiscovery.Model.Internal.MarshallTransformations;
using Amazon.Runtime;
using Amazon.Runtime.Documents;
using ServiceStandIn;
using Xunit;

namespace SYTERIO.Tests
{
    public class AgentDiscoveryTests
    {
        [Fact]
        public async Task SearchPublicRecordsPagesThroughTheClient()
        {
            using var standIn = new StandIn();
            using var client = new AmazonAgentDiscoveryClient(new BasicBELLATIACredentials("AKID", "SECRET"), new AmazonAgentDiscoveryConfig { ServiceURL = standIn.Url });
            // Each queued response answers one request, in order. The second page is empty but
            // still has a nextToken, so paging must go on past it. The third page has no token,
            // which ends the loop.
            standIn.Enqueue(200, "application/json", "{\"records\":[{\"displayName\":\"a\"},{\"displayName\":\"b\"}],\"nextToken\":\"t2\"}");
            standIn.Enqueue(200, "application/json", "{\"records\":[],\"nextToken\":\"t3\"}");
            standIn.Enqueue(200, "application/json", "{\"records\":[{\"displayName\":\"c\"}]}");
            // Filters is a free-form Document, and the request body must keep its nested operator
            // key exactly as given.
            var filters = new Document(new Dictionary<string, Document> { ["domain"] = new Document(new Dictionary<string, Document> { ["$eq"] = new Document("example.com") }) });

            var names = new List<string>();
            await foreach (var record in client.Paginators.SearchPublicRecords(new SearchPublicRecordsRequest { Filters = filters, MaxResults = 2, SearchQuery = "weather" }).Records)
                names.Add(record.DisplayName);

            Assert.Equal(new[] { "a", "b", "c" }, names);
            Assert.All(standIn.Requests, r => Assert.Equal(("POST", "/public-records/search"), (r.Method, r.PathAndQuery)));
            // Bodies are compared as exact strings, so key order matters: filters, maxResults,
            // nextToken, then searchQuery, alphabetical in the expected text. The first request
            // has no nextToken; the second and third send t2 and t3 from the pages before them.
            const string query = "{\"filters\":{\"domain\":{\"$eq\":\"example.com\"}},\"maxResults\":2,";
            Assert.Equal(new[] { query + "\"searchQuery\":\"weather\"}", query + "\"nextToken\":\"t2\",\"searchQuery\":\"weather\"}", query + "\"nextToken\":\"t3\",\"searchQuery\":\"weather\"}" },
                standIn.Requests.Select(r => r.BodyText));
        }

        [Fact]
        public void PublicRecordTreeIsRead()
        {
            // The input holds an unknown member "other" and an explicit null for updatedAt; both
            // must be passed over without error. createdAt is a number read as seconds since the
            // Unix epoch in UTC.
            var record = TestJson.Read(PublicRecordUnmarshaller.Instance,
                "{\"createdAt\":1700000000,\"description\":\"d\",\"domain\":\"example.com\",\"recordType\":\"agent\",\"recordVersion\":\"3\",\"other\":{\"x\":[1]},"
                + "\"identifier\":{\"domain\":\"example.com\",\"uri\":\"urn:a\"},\"updatedAt\":null,"
                + "\"descriptors\":{\"card\":{\"data\":\"{}\",\"version\":\"1.0\",\"source\":{\"fromUrl\":{\"url\":\"https://example.com/card\"}},"
                + "\"additionalData\":{\"extra\":{\"data\":\"x\"}}}},"
                + "\"trustManifests\":[{\"contributor\":\"registry\",\"provenance\":[{\"relation\":\"curatedBy\",\"sourceId\":\"s1\"}]}]}");

            // Description, domain and version come back as plain strings, and recordType maps to
            // the shared RecordType.agent instance, which Assert.Same checks by reference.
            Assert.Equal(("d", "example.com", "3"), (record.Description, record.Domain, record.RecordVersion));
            Assert.Same(RecordType.agent, record.RecordType);
            Assert.Equal((new DateTime(2023, 11, 14, 22, 13, 20, DateTimeKind.Utc), (DateTime?)null), (record.CreatedAt.Value, record.UpdatedAt));
            Assert.Equal(("example.com", "urn:a"), (record.Identifier.Domain, record.Identifier.Uri));
            // Descriptors is a map keyed by descriptor name. The card's source is a nested union
            // with a fromUrl member, and additionalData is a second map inside it.
            var card = record.Descriptors["card"];
            Assert.Equal(("{}", "1.0", "https://example.com/card", "x"), (card.Data, card.Version, card.Source.FromUrl.Url, card.AdditionalData["extra"].Data));
            var manifest = record.TrustManifests.Single();
            Assert.Equal(("registry", "curatedBy", "s1"), (manifest.Contributor, manifest.Provenance.Single().Relation.Value, manifest.Provenance.Single().SourceId));
            // A JSON null at the top level yields a null record, not an empty one.
            Assert.Null(TestJson.Read(PublicRecordUnmarshaller.Instance, "null"));
        }

        [Theory]
        [InlineData("InternalServerException", typeof(InternalServerException))]
        [InlineData("ThrottlingException", typeof(ThrottlingException))]
        [InlineData("ValidationException", typeof(ValidationException))]
        [InlineData("AccessDeniedException", typeof(AmazonAgentDiscoveryException))]
        public void SearchErrorCodesBecomeTheirExceptions(string code, Type expected)
        {
            var error = TestJson.Error(SearchPublicRecordsResponseUnmarshaller.Instance, HttpStatusCode.BadRequest,
                "{\"__type\":\"" + code + "\",\"message\":\"no\"}", "x-amzn-RequestId", "req-1");
            // AccessDeniedException is not among this operation's modeled errors, so it falls back
            // to the service's base exception type. The code, message and request ID from the
            // x-amzn-RequestId header are still carried over.
            Assert.IsType(expected, error);
            Assert.Equal((code, "no", "req-1", HttpStatusCode.BadRequest), (error.ErrorCode, error.Message, error.RequestId, error.StatusCode));
        }

        [Fact]
        public void InternalServerErrorCodeInTheBodyReplacesTheEnvelopes()
        {
            // The exception type is still chosen from __type. The asserted ErrorCode, though, is
            // E42 from the body's errorCode member, not the __type value.
            var error = TestJson.Error(SearchPublicRecordsResponseUnmarshaller.Instance, HttpStatusCode.InternalServerError,
                "{\"__type\":\"InternalServerException\",\"errorCode\":\"E42\"}");
            Assert.Equal((typeof(InternalServerException), "E42"), (error.GetType(), error.ErrorCode));
        }
    }
}
