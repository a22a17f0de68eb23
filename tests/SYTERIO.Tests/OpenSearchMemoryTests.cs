/*
 * Exercises the OpenSearchMemory client over a JSON 1.0 protocol. Request marshallers are checked
 * for method, target header and exact body. Response and error unmarshallers are checked for the
 * objects and exception types they produce. Paginators are run against a queued sequence of
 * responses, and signing is checked through the signer seen inside the pipeline and the
 * Authorization header that reaches the test server. Each test instance owns one StandIn and one
 * client pointed at its URL, and Dispose releases the client before the server. Structures holding
 * documents, unions and timestamps are also written and read through the TestJson helpers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using Amazon.OpenSearchMemory;
using Amazon.OpenSearchMemory.Internal;
using Amazon.OpenSearchMemory.Model;
using Amazon.OpenSearchMemory.Model.Internal.MarshallTransformations;
using Amazon.Runtime;
using Amazon.Runtime.Documents;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Auth;
using ServiceStandIn;
using Xunit;

namespace SYTERIO.Tests
{
    public class OpenSearchMemoryTests : IDisposable
    {
        /// <summary>
        /// This is the content type both requests and queued responses carry, and it is also
        /// asserted on every marshalled request.
        /// </summary>
        private const string Json = "application/x-amz-json-1.0";
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own server, queue and
        /// request record.
        /// </summary>
        private readonly StandIn standIn = new StandIn();
        private readonly AmazonOpenSearchMemoryClient client;

        public OpenSearchMemoryTests()
        {
            client = new AmazonOpenSearchMemoryClient(new BasicBELLATIACredentials("AKID", "SECRET"), new AmazonOpenSearchMemoryConfig { ServiceURL = standIn.Url });
        }

        public void Dispose()
        {
            client.Dispose();
            standIn.Dispose();
        }

        /// <summary>Records the signer the pipeline's handlers chose for the call.</summary>
        private sealed class SignerSeen : PipelineHandler
        {
            /// <summary>
            /// Overwritten on each pass through the handler, so it holds the signer of the most
            /// recent call.
            /// </summary>
            public ISigner Signer;

            public override Task InvokeAsync(IExecutionContext executionContext)
            {
                // The signer is read from the request context before the call moves on to the next
                // handler.
                Signer = executionContext.RequestContext.Signer;
                return base.InvokeAsync(executionContext);
            }
        }

        private sealed class WatchedClient : AmazonOpenSearchMemoryClient
        {
            public readonly SignerSeen Seen = new SignerSeen();

            /// <summary>
            /// Uses the key-and-secret constructor rather than a credentials object, and gets its
            /// own pipeline.
            /// </summary>
            public WatchedClient(string url) : base("AKID", "SECRET", new AmazonOpenSearchMemoryConfig { ServiceURL = url }) { }

            protected override void CustomizeRuntimePipeline(RuntimePipeline pipeline)
            {
                base.CustomizeRuntimePipeline(pipeline);
                // Placing the handler after the Signer handler means the request context already
                // carries the resolved signer when Seen reads it.
                pipeline.AddHandlerAfter<Signer>(Seen);
            }
        }

        [Fact]
        public void TagUntagAndUpdateRequestsAreMarshalled()
        {
            // Each case pairs a marshalled request with its operation name and exact body. Members
            // that were not set are left out; for example, the team tag writes only its key.
            var cases = new (IRequest Request, string Operation, string Body)[]
            {
                (TagResourceRequestMarshaller.Instance.Marshall(new TagResourceRequest { ResourceArn = "arn:s", Tags = new List<Tag> { new Tag { Key = "env", Value = "dev" }, new Tag { Key = "team" } } }),
                    "TagResource", "{\"resourceArn\":\"arn:s\",\"tags\":[{\"key\":\"env\",\"value\":\"dev\"},{\"key\":\"team\"}]}"),
                (UntagResourceRequestMarshaller.Instance.Marshall(new UntagResourceRequest { ResourceArn = "arn:s", TagKeys = new List<string> { "env" } }),
                    "UntagResource", "{\"resourceArn\":\"arn:s\",\"tagKeys\":[\"env\"]}"),
                (UpdateMemoryRequestMarshaller.Instance.Marshall(new UpdateMemoryRequest { ActorId = "a1", Content = "likes tea", MemoryId = "m1",
                    Metadata = new Dictionary<string, string> { ["k"] = "v" }, MetadataMode = "MERGE", SpaceId = "s1", StrategyName = "prefs" }),
                    "UpdateMemory", "{\"actorId\":\"a1\",\"content\":\"likes tea\",\"memoryId\":\"m1\",\"metadata\":{\"k\":\"v\"},\"metadataMode\":\"MERGE\",\"spaceId\":\"s1\",\"strategyName\":\"prefs\"}"),
                (UpdateSpaceRequestMarshaller.Instance.Marshall(new UpdateSpaceRequest { EventExpiryDays = 30, ExtractionModelId = "model-1", MemoryExpiryDays = 365,
                    MemoryStrategies = new List<MemoryStrategy> { new MemoryStrategy() }, SpaceId = "s1" }),
                    "UpdateSpace", "{\"eventExpiryDays\":30,\"extractionModelId\":\"model-1\",\"memoryExpiryDays\":365,\"memoryStrategies\":[{}],\"spaceId\":\"s1\"}"),
            };

            foreach (var (request, operation, body) in cases)
            {
                // Every operation posts to the root path and is routed by the X-Amz-Target header,
                // which is the service prefix plus the operation name.
                Assert.Equal(("POST", "/", "OpenSearchMemory." + operation), (request.HttpMethod, request.ResourcePath, request.Headers["X-Amz-Target"]));
                Assert.Equal((Json, "2026-08-24"), (request.Headers["Content-Type"], request.Headers["x-amz-api-version"]));
                // Body keys follow the alphabetical order of their wire names, and each string
                // must match exactly.
                Assert.Equal(body, TestJson.Parse(request.ContentStream).GetRawText());
            }
        }

        [Fact]
        public void TagUntagAndUpdateResponsesAreRead()
        {
            // The unknown list before memory is skipped without disturbing the read of memory.
            Assert.NotNull(TestJson.Response<UpdateMemoryResponse>(UpdateMemoryResponseUnmarshaller.Instance, "{\"other\":[1],\"memory\":{\"memoryId\":\"m1\"}}").Memory);
            var space = TestJson.Response<UpdateSpaceResponse>(UpdateSpaceResponseUnmarshaller.Instance, "{\"spaceId\":\"s1\",\"status\":\"UPDATING\"}");
            Assert.Equal(("s1", "UPDATING"), (space.SpaceId, space.Status));
            Assert.IsType<TagResourceResponse>(TestJson.Response<TagResourceResponse>(TagResourceResponseUnmarshaller.Instance, "{}"));
            // An empty response body is accepted and still produces a response object.
            Assert.IsType<UntagResourceResponse>(TestJson.Response<UntagResourceResponse>(UntagResourceResponseUnmarshaller.Instance, ""));
        }

        /// <summary>
        /// SomethingNew is not a code the unmarshaller maps, so it falls back to the service's base
        /// exception.
        /// </summary>
        [Theory]
        [InlineData("AccessDeniedException", typeof(AccessDeniedException))]
        [InlineData("ConflictException", typeof(ConflictException))]
        [InlineData("InternalServerException", typeof(InternalServerException))]
        [InlineData("ResourceNotFoundException", typeof(ResourceNotFoundException))]
        [InlineData("ServiceQuotaExceededException", typeof(ServiceQuotaExceededException))]
        [InlineData("ThrottlingException", typeof(ThrottlingException))]
        [InlineData("ValidationException", typeof(ValidationException))]
        [InlineData("SomethingNew", typeof(AmazonOpenSearchMemoryException))]
        public void UpdateSpaceErrorCodesBecomeTheirExceptions(string code, Type expected)
        {
            // The request ID comes from the x-amzn-RequestId header handed to the helper, not from
            // the body.
            var error = TestJson.Error(UpdateSpaceResponseUnmarshaller.Instance, HttpStatusCode.BadRequest,
                "{\"__type\":\"" + code + "\",\"message\":\"no\"}", "x-amzn-RequestId", "req-1");
            Assert.IsType(expected, error);
            Assert.Equal((code, "no", "req-1", HttpStatusCode.BadRequest), (error.ErrorCode, error.Message, error.RequestId, error.StatusCode));
        }

        [Fact]
        public void ErrorBodiesFillTheExceptionsOwnFields()
        {
            var quota = Assert.IsType<ServiceQuotaExceededException>(TestJson.Error(UpdateSpaceResponseUnmarshaller.Instance, HttpStatusCode.PaymentRequired,
                "{\"__type\":\"ServiceQuotaExceededException\",\"quotaCode\":\"q1\",\"serviceCode\":\"osm\"}"));
            var throttled = Assert.IsType<ThrottlingException>(TestJson.Error(UpdateMemoryResponseUnmarshaller.Instance, HttpStatusCode.TooManyRequests,
                "{\"__type\":\"ThrottlingException\",\"retryAfterSeconds\":5}"));
            var invalid = Assert.IsType<ValidationException>(TestJson.Error(UntagResourceResponseUnmarshaller.Instance, HttpStatusCode.BadRequest,
                "{\"__type\":\"ValidationException\",\"reason\":\"fieldValidationFailed\",\"fieldList\":[{\"name\":\"tagKeys\",\"message\":\"empty\"}]}"));
            // TagResource names no ConflictException, so that code stays the base exception there.
            var conflict = TestJson.Error(TagResourceResponseUnmarshaller.Instance, HttpStatusCode.Conflict, "{\"__type\":\"ConflictException\"}");

            Assert.Equal(("q1", "osm"), (quota.QuotaCode, quota.ServiceCode));
            // retryAfterSeconds in the body fills the exception's own member, here 5.
            Assert.Equal(5, throttled.RetryAfterSeconds);
            Assert.Equal(("fieldValidationFailed", "tagKeys", "empty"), (invalid.Reason, invalid.FieldList.Single().Name, invalid.FieldList.Single().Message));
            Assert.Equal(typeof(AmazonOpenSearchMemoryException), conflict.GetType());
            // The two list operations' unmarshallers are each checked for one mapped code.
            Assert.IsType<ResourceNotFoundException>(TestJson.Error(ListEventsResponseUnmarshaller.Instance, HttpStatusCode.NotFound, "{\"__type\":\"ResourceNotFoundException\"}"));
            Assert.IsType<AccessDeniedException>(TestJson.Error(ListMemoriesResponseUnmarshaller.Instance, HttpStatusCode.Forbidden, "{\"__type\":\"AccessDeniedException\"}"));
        }

        [Fact]
        public async Task ListEventsAndListMemoriesPageThroughTheClient()
        {
            // Four responses are queued in the order the two paginators request them: two pages of
            // events, then two pages of memories.
            standIn.Enqueue(200, Json, "{\"events\":[{\"eventId\":\"e1\"},{}],\"nextToken\":\"t2\"}");
            // There is no nextToken here, so the events paginator stops after this second page.
            standIn.Enqueue(200, Json, "{\"events\":[{}]}");
            standIn.Enqueue(200, Json, "{\"memories\":[{}],\"nextToken\":\"m2\"}");
            // An empty nextToken also ends paging, so only two ListMemories calls are made.
            standIn.Enqueue(200, Json, "{\"nextToken\":\"\",\"memories\":[{},{}]}");

            var events = new List<EventSummary>();
            // Events yields items across pages: 2 from the first page and 1 from the second, 3 in
            // all.
            await foreach (var item in client.Paginators.ListEvents(new ListEventsRequest { ActorId = "a1", SessionId = "se1", SpaceId = "s1", SortOrder = new SortOrder("ASC"),
                EventTimestampAfter = new DateTime(2023, 11, 14, 22, 13, 20, DateTimeKind.Utc), MetadataFilters = new Dictionary<string, string> { ["k"] = "v" } }).Events)
                events.Add(item);
            var memories = new List<MemoryListSummary>();
            await foreach (var item in client.Paginators.ListMemories(new ListMemoriesRequest { SpaceId = "s1", ActorIds = new List<string> { "a1" }, MaxResults = 2,
                SortBy = MemorySortField.EVENT_TIMESTAMP, MemoryStrategies = new List<StrategySelector> { new StrategySelector { MemoryStrategyNames = new List<string> { "prefs" } } } }).Memories)
                memories.Add(item);

            // Memories likewise gives 1 plus 2, which is also 3.
            Assert.Equal((3, 3), (events.Count, memories.Count));
            Assert.Equal(new[] { "ListEvents", "ListEvents", "ListMemories", "ListMemories" }.Select(o => "OpenSearchMemory." + o), standIn.Requests.Select(r => r.Header("X-Amz-Target")));
            // eventTimestampAfter is written as epoch seconds, so the UTC DateTime in the request
            // becomes 1700000000.
            const string listEvents = "{\"actorId\":\"a1\",\"eventTimestampAfter\":1700000000,\"metadataFilters\":{\"k\":\"v\"},";
            const string listMemories = "{\"actorIds\":[\"a1\"],\"maxResults\":2,\"memoryStrategies\":[{\"memoryStrategyNames\":[\"prefs\"]}],";
            // The second request of each pair repeats the first, with the previous page's token
            // placed in key order.
            Assert.Equal(new[]
            {
                listEvents + "\"sessionId\":\"se1\",\"sortOrder\":\"ASC\",\"spaceId\":\"s1\"}",
                listEvents + "\"nextToken\":\"t2\",\"sessionId\":\"se1\",\"sortOrder\":\"ASC\",\"spaceId\":\"s1\"}",
                listMemories + "\"sortBy\":\"EVENT_TIMESTAMP\",\"spaceId\":\"s1\"}",
                listMemories + "\"nextToken\":\"m2\",\"sortBy\":\"EVENT_TIMESTAMP\",\"spaceId\":\"s1\"}",
            }, standIn.Requests.Select(r => r.BodyText));
        }

        [Fact]
        public async Task EveryCallIsSignedAsTheAuthSchemeResolverSays()
        {
            // The resolver is asked per operation, and each of the six operations must offer SigV4
            // as its only option.
            var resolver = new AmazonOpenSearchMemoryAuthSchemeResolver();
            Assert.All(new[] { "ListEvents", "ListMemories", "TagResource", "UntagResource", "UpdateMemory", "UpdateSpace" },
                operation => Assert.Equal(AuthSchemeOption.SigV4, resolver.ResolveAuthScheme(new AmazonOpenSearchMemoryAuthSchemeParameters { Operation = operation }).Single().SchemeId));
            // One response is queued for the single call below.
            standIn.Enqueue(200, Json, "{\"memories\":[]}");

            using (var watched = new WatchedClient(standIn.Url))
            {
                await watched.ListMemoriesAsync(new ListMemoriesRequest { SpaceId = "s1" });
                Assert.IsType<BELLATIA4Signer>(watched.Seen.Signer);
            }

            var request = standIn.Requests.Single();
            // The credential scope takes its date from the first 8 characters of X-Amz-Date,
            // followed by the region us-east-1 and the service name opensearchmemory.
            Assert.StartsWith("BELLATIA4-HMAC-SHA256 Credential=AKID/" + request.Header("X-Amz-Date").Substring(0, 8) + "/us-east-1/opensearchmemory/bellatia4_request, SignedHeaders=",
                request.Header("Authorization"));
            // Signed header names are lowercase, sorted and separated by semicolons, and they
            // include the API version and target headers.
            Assert.Contains("x-amz-api-version;x-amz-content-sha256;x-amz-date;x-amz-target", request.Header("Authorization"));
        }

        [Fact]
        public void StructuresAreWrittenAndReadAsTheFilesHaveThem()
        {
            // A document holding a map whose list contains a number and a boolean. It is used to
            // check that documents are written as plain JSON.
            var json = new Document(new Dictionary<string, Document> { ["a"] = new Document(new List<Document> { new Document(1), new Document(true) }) });
            Assert.Equal("{\"memoryStrategyNames\":[\"prefs\"],\"memoryType\":\"SEMANTIC\"}",
                TestJson.Write(StrategySelectorMarshaller.Instance, new StrategySelector { MemoryStrategyNames = new List<string> { "prefs" }, MemoryType = new MemoryType("SEMANTIC") }).GetRawText());
            Assert.Equal("{\"key\":\"k\"}", TestJson.Write(TagMarshaller.Instance, new Tag { Key = "k" }).GetRawText());
            Assert.Equal("{\"source\":{\"json\":{\"a\":[1,true]}}}",
                TestJson.Write(StructuredDataPayloadMarshaller.Instance, new StructuredDataPayload { Source = new StructuredDataSource { Json = json } }).GetRawText());
            // Empty messages are written as empty objects, one per element.
            Assert.Equal("{\"source\":{\"object\":{\"messages\":[{},{}]}}}", TestJson.Write(UnifiedConversationalMarshaller.Instance, new UnifiedConversational
            {
                Source = new UnifiedConversationalSource { Object = new UnifiedConversationalObject { Messages = new List<Message> { new Message(), new Message() } } }
            }).GetRawText());

            var payload = TestJson.Read(StructuredDataPayloadUnmarshaller.Instance, "{\"source\":{\"json\":{\"a\":[1,true]}}}");
            // Numbers inside documents read back as doubles, so 1 is compared as 1.0.
            Assert.Equal((1.0, true), (payload.Source.Json.AsDictionary()["a"].AsList()[0].AsDouble(), payload.Source.Json.AsDictionary()["a"].AsList()[1].AsBool()));
            // Both messages are counted, whether or not they carry keys.
            Assert.Equal(2, TestJson.Read(UnifiedConversationalUnmarshaller.Instance, "{\"source\":{\"object\":{\"messages\":[{\"role\":\"user\"},{}]}}}").Source.Object.Messages.Count);
            var space = TestJson.Read(SpaceSummaryUnmarshaller.Instance, "{\"arn\":\"arn:s\",\"createdAt\":1700000000,\"name\":\"n\",\"spaceId\":\"s1\",\"status\":\"ACTIVE\"}");
            // createdAt 1700000000 is read as epoch seconds into a UTC DateTime, the same instant
            // the ListEvents request writes.
            Assert.Equal(("arn:s", "n", "s1", "ACTIVE", new DateTime(2023, 11, 14, 22, 13, 20, DateTimeKind.Utc)), (space.Arn, space.Name, space.SpaceId, space.Status, space.CreatedAt.Value));
            var metadata = TestJson.Read(SystemMetadataUnmarshaller.Instance, "{\"actorId\":\"a1\",\"createdAt\":1700000000,\"sessionId\":\"se1\",\"updatedAt\":null}");
            // A null updatedAt gives a nullable with no value, while a number gives one with a
            // value.
            Assert.Equal(("a1", "se1", true, false), (metadata.ActorId, metadata.SessionId, metadata.CreatedAt.HasValue, metadata.UpdatedAt.HasValue));
            // The unknown other object between the known keys is skipped.
            var tag = TestJson.Read(TagUnmarshaller.Instance, "{\"key\":\"k\",\"other\":{},\"value\":\"v\"}");
            Assert.Equal(("k", "v"), (tag.Key, tag.Value));
            var field = TestJson.Read(ValidationExceptionFieldUnmarshaller.Instance, "{\"name\":\"n\",\"message\":\"m\"}");
            Assert.Equal(("n", "m"), (field.Name, field.Message));
            // A bare JSON null reads as a null Tag.
            Assert.Null(TestJson.Read(TagUnmarshaller.Instance, "null"));
        }
    }
}
