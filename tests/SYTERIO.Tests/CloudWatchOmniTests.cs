/*
 * Tests the Omni client, which uses the RPC v2 CBOR protocol: each operation is a POST to a
 * service/operation path with a CBOR map as its body. Request marshallers are checked directly.
 * Their bodies are decoded with TestCbor and rendered by EventBridgeV2Tests.Show into a compact
 * string for comparison. The paginator test drives the real client against a local server with two
 * queued CBOR pages, and the error test passes CBOR error bodies through three operations'
 * unmarshallers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using Amazon.CloudWatchOmni;
using Amazon.CloudWatchOmni.Model;
using Amazon.CloudWatchOmni.Model.Internal.MarshallTransformations;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using ServiceStandIn;
using Xunit;

namespace SYTERIO.Tests
{
    public class CloudWatchOmniTests
    {
        [Theory]
        [InlineData("DeleteView", "{name:v-1}")]
        [InlineData("DeleteSpace", "{spaceId:s-1}")]
        [InlineData("DeleteDomain", "{domainId:d-1}")]
        [InlineData("DeleteIntegration", "{identifier:{}}")]
        public void DeleteRequestsAreMarshalledToCborPosts(string operation, string body)
        {
            // In the InlineData strings, keys and values are shown unquoted. So {identifier:{}}
            // stands for an empty nested map produced by the empty IntegrationIdentifier.
            IRequest request = operation switch
            {
                "DeleteView" => DeleteViewRequestMarshaller.Instance.Marshall(new DeleteViewRequest { Name = "v-1" }),
                "DeleteSpace" => DeleteSpaceRequestMarshaller.Instance.Marshall(new DeleteSpaceRequest { SpaceId = "s-1" }),
                "DeleteDomain" => DeleteDomainRequestMarshaller.Instance.Marshall(new DeleteDomainRequest { DomainId = "d-1" }),
                _ => DeleteIntegrationRequestMarshaller.Instance.Marshall(new DeleteIntegrationRequest { Identifier = new IntegrationIdentifier() }),
            };

            // The marshalled resource path has no leading slash. The path the server receives in
            // the paginator test starts with one.
            Assert.Equal(("POST", "service/CloudWatchOmniFrontend/operation/" + operation), (request.HttpMethod, request.ResourcePath));
            // The smithy-protocol header names the wire protocol, and both Content-Type and Accept
            // must be CBOR.
            Assert.Equal(("rpc-v2-cbor", "application/cbor", "application/cbor", "2025-01-01"),
                (request.Headers["smithy-protocol"], request.Headers["Content-Type"], request.Headers["Accept"], request.Headers["x-amz-api-version"]));
            Assert.Equal(body, EventBridgeV2Tests.Show(TestCbor.DecodeMap(request.ContentStream)));
        }

        [Fact]
        public void DeleteResponsesAreReadAsTheirEmptyResponses()
        {
            // The body holds an unknown member with a nested map. Each Delete unmarshaller must
            // skip it and still return its own response type.
            var body = new Map { { "ignored", new Map { { "a", 1 } } } };

            Assert.IsType<DeleteViewResponse>(TestCbor.Response<DeleteViewResponse>(DeleteViewResponseUnmarshaller.Instance, body));
            Assert.IsType<DeleteSpaceResponse>(TestCbor.Response<DeleteSpaceResponse>(DeleteSpaceResponseUnmarshaller.Instance, body));
            Assert.IsType<DeleteDomainResponse>(TestCbor.Response<DeleteDomainResponse>(DeleteDomainResponseUnmarshaller.Instance, body));
            Assert.IsType<DeleteIntegrationResponse>(TestCbor.Response<DeleteIntegrationResponse>(DeleteIntegrationResponseUnmarshaller.Instance, body));
            Assert.IsType<DeleteDomainForOrganizationResponse>(TestCbor.Response<DeleteDomainForOrganizationResponse>(DeleteDomainForOrganizationResponseUnmarshaller.Instance, body));
            Assert.IsType<DeleteOmniDashboardResponse>(TestCbor.Response<DeleteOmniDashboardResponse>(DeleteOmniDashboardResponseUnmarshaller.Instance, body));
        }

        [Theory]
        [InlineData("GetContextGraph", "nodes", "{}", "{nextToken:t2}")]
        [InlineData("ListAccessProfiles", "items", "{maxResults:5,spaceId:s-1}", "{maxResults:5,nextToken:t2,spaceId:s-1}")]
        [InlineData("ListAlerts", "items", "{filterCriteria:{},sortBy:name,sortOrder:ASC,spaceId:s-1}", "{filterCriteria:{},nextToken:t2,sortBy:name,sortOrder:ASC,spaceId:s-1}")]
        [InlineData("ListTelemetryFields", "fields", "{}", "{nextToken:t2}")]
        [InlineData("ListTelemetryQuerySessions", "sessions", "{maxResults:5}", "{maxResults:5,nextToken:t2}")]
        [InlineData("SearchPrincipals", "results", "{}", "{nextToken:t2}")]
        public async Task PaginatorsPageThroughTheClient(string operation, string key, string firstBody, string secondBody)
        {
            using var standIn = new StandIn();
            using var client = new AmazonCloudWatchOmniClient(new BasicBELLATIACredentials("AKID", "SECRET"), new AmazonCloudWatchOmniConfig { ServiceURL = standIn.Url });
            // The first page holds two items, the second of which has a nested children list, plus
            // a nextToken. The second page holds one empty map and no token, so paging stops after
            // 3 items.
            standIn.Enqueue(200, "application/cbor", TestCbor.Body(new Map
            {
                { key, new object[] { new Map { { "name", "a" } }, new Map { { "children", new object[] { new Map { { "name", "b.c" } } } }, { "name", "b" } } } },
                { "nextToken", "t2" },
            }));
            standIn.Enqueue(200, "application/cbor", TestCbor.Body(new Map { { key, new object[] { new Map() } } }));
            var paginators = client.Paginators;
            // Each paginator exposes its items under a different property. They are all typed as
            // IAsyncEnumerable<object> so a single loop serves every operation.
            IAsyncEnumerable<object> pages = operation switch
            {
                "GetContextGraph" => paginators.GetContextGraph(new GetContextGraphRequest()).Nodes,
                "ListAccessProfiles" => paginators.ListAccessProfiles(new ListAccessProfilesRequest { MaxResults = 5, SpaceId = "s-1" }).Items,
                "ListAlerts" => paginators.ListAlerts(new ListAlertsRequest { FilterCriteria = new AlertFilterCriteria(), SortBy = "name", SortOrder = "ASC", SpaceId = "s-1" }).Items,
                "ListTelemetryFields" => paginators.ListTelemetryFields(new ListTelemetryFieldsRequest()).Fields,
                "ListTelemetryQuerySessions" => paginators.ListTelemetryQuerySessions(new ListTelemetryQuerySessionsRequest { MaxResults = 5 }).Sessions,
                _ => paginators.SearchPrincipals(new SearchPrincipalsRequest()).Results,
            };

            var items = new List<object>();
            await foreach (var item in pages)
                items.Add(item);

            Assert.Equal(3, items.Count);
            // Only ListTelemetryFields yields Field items. For that case, the nested child of the
            // second item is checked as well.
            if (items[1] is Field field)
                Assert.Equal(("b", "b.c", "a"), (field.Name, field.Children.Single().Name, ((Field)items[0]).Name));
            // The second request repeats the first request's members with nextToken added, and
            // keys appear in alphabetical order. GetContextGraph starts from an empty map and then
            // sends only the token.
            Assert.Equal(new[] { firstBody, secondBody }, standIn.Requests.Select(r => EventBridgeV2Tests.Show(TestCbor.DecodeMap(r.Body))));
            Assert.All(standIn.Requests, r => Assert.Equal(("POST", "/service/CloudWatchOmniFrontend/operation/" + operation, "application/cbor", "2025-01-01"),
                (r.Method, r.PathAndQuery, r.Header("Content-Type"), r.Header("x-amz-api-version"))));
            // Requests made through a paginator carry a User-Agent suffix that marks them as
            // paginator calls.
            Assert.All(standIn.Requests, r => Assert.EndsWith(" from/paginator", r.Header("User-Agent")));
        }

        [Theory]
        [InlineData("DeleteSpace", "AccessDeniedException", typeof(AccessDeniedException))]
        [InlineData("DeleteSpace", "ConflictException", typeof(ConflictException))]
        [InlineData("DeleteSpace", "InternalServerException", typeof(InternalServerException))]
        [InlineData("DeleteSpace", "ThrottlingException", typeof(ThrottlingException))]
        [InlineData("DeleteSpace", "ValidationException", typeof(ValidationException))]
        [InlineData("DeleteSpace", "ResourceNotFoundException", typeof(AmazonCloudWatchOmniException))]
        [InlineData("DeleteView", "ResourceNotFoundException", typeof(ResourceNotFoundException))]
        [InlineData("ListAlerts", "ThrottlingException", typeof(ThrottlingException))]
        public void ErrorCodesBecomeTheirExceptions(string operation, string code, Type expected)
        {
            // The body holds the extra members of several exception types at once. Each type reads
            // only its own members and ignores the rest.
            var body = TestCbor.Body(new Map
            {
                { "__type", "omni#" + code }, { "message", "no" }, { "conflictType", "STATE" }, { "resourceId", "r-1" }, { "resourceType", "space" }, { "retryAfterSeconds", 30 },
            });
            ResponseUnmarshaller unmarshaller = operation switch
            {
                "DeleteSpace" => DeleteSpaceResponseUnmarshaller.Instance,
                "DeleteView" => DeleteViewResponseUnmarshaller.Instance,
                _ => ListAlertsResponseUnmarshaller.Instance,
            };

            // The status is 409 Conflict, and the error is expected to be classed as
            // ErrorType.Sender.
            var error = TestCbor.Error(unmarshaller, HttpStatusCode.Conflict, body, "x-amzn-RequestId", "req-9");

            // ResourceNotFoundException is not modeled for DeleteSpace, so it becomes the base
            // service exception there, while DeleteView maps it to its own type. The __type prefix
            // before # is dropped from ErrorCode.
            Assert.IsType(expected, error);
            Assert.Equal((code, "no", "req-9", ErrorType.Sender), (error.ErrorCode, error.Message, error.RequestId, error.ErrorType));
            if (error is ConflictException conflict)
                Assert.Equal(("STATE", "r-1", "space"), (conflict.ConflictType, conflict.ResourceId, conflict.ResourceType));
            if (error is ResourceNotFoundException notFound)
                Assert.Equal(("r-1", "space"), (notFound.ResourceId, notFound.ResourceType));
            // retryAfterSeconds is sent as the CBOR integer 30 and must read back as 30.
            if (error is ThrottlingException throttling)
                Assert.Equal(30, throttling.RetryAfterSeconds);
        }
    }
}
