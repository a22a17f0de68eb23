using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using Amazon.LambdaCore;
using Amazon.LambdaCore.Model;
using Amazon.LambdaCore.Model.Internal.MarshallTransformations;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using ServiceStandIn;
using Xunit;

namespace SYTERIO.Tests
{
    public class LambdaCoreTests
    {
        private static AmazonLambdaCoreClient Client(StandIn standIn)
        {
            return new AmazonLambdaCoreClient(new BasicBELLATIACredentials("AKID", "SECRET"), new AmazonLambdaCoreConfig { ServiceURL = standIn.Url });
        }

        [Fact]
        public async Task PaginatorsWalkEveryPageUntilNoTokenComesBack()
        {
            using var standIn = new StandIn();
            using var client = Client(standIn);
            var paginators = client.Paginators;

            // MaxResults=2 is repeated in the query of every page request. The first page returns
            // token t2, which causes a second request with NextToken=t2. The second page has no
            // token, so the walk stops after three items over two requests.
            var runtimes = await TestJson.Pages(standIn, paginators.ListRuntimes(new ListRuntimesRequest { MaxResults = 2 }).Items,
                "{\"Items\":[{\"Name\":\"r1\",\"State\":\"ACTIVE\",\"ReleaseLifecycle\":{\"ReleaseState\":\"GENERAL_AVAILABILITY\"}},{\"Name\":\"r2\"}],\"NextToken\":\"t2\"}",
                "{\"Items\":[{\"Name\":\"r3\"}]}");
            // The second alias page returns an empty NextToken, and the path list below shows no
            // third alias request, so an empty token ends paging just as a missing one does.
            var aliases = await TestJson.Pages(standIn, paginators.ListRuntimeAliases(new ListRuntimeAliasesRequest { RuntimeName = "rt" }).Items,
                "{\"NextToken\":\"t2\",\"Items\":[{\"Name\":\"a1\",\"Compatibility\":{\"Architectures\":[\"arm64\"]}}]}",
                "{\"Items\":[{\"Name\":\"a2\"}],\"NextToken\":\"\"}");
            // Walks Responses instead of Items so each whole page is kept, which lets the test
            // check that the last page has an empty Items list. The bodies are queued by hand, in
            // request order.
            var versions = new List<ListRuntimeVersionsResponse>();
            standIn.Enqueue(200, "application/json", "{\"Items\":[{\"Name\":\"v1\",\"State\":\"DepreciationPending\"}],\"NextToken\":\"t2\"}");
            standIn.Enqueue(200, "application/json", "{\"Items\":[]}");
            await foreach (var page in paginators.ListRuntimeVersions(new ListRuntimeVersionsRequest { RuntimeName = "rt" }).Responses)
                versions.Add(page);
            // Network connector lists page with NextMarker in the response and Marker in the
            // query, while runtime lists use NextToken for both.
            var connectors = await TestJson.Pages(standIn, paginators.ListNetworkConnectors(new ListNetworkConnectorsRequest()).NetworkConnectors,
                "{\"NetworkConnectors\":[{\"Id\":\"nc-1\",\"LatestVersion\":3,\"Type\":\"VPC\"}],\"NextMarker\":\"m2\"}",
                "{\"NetworkConnectors\":[{\"Id\":\"nc-2\"}]}");
            // LastModified is given in epoch seconds and is checked below against the UTC DateTime
            // it converts to.
            var connectorVersions = await TestJson.Pages(standIn, paginators.ListNetworkConnectorVersions(new ListNetworkConnectorVersionsRequest { Identifier = "nc" }).NetworkConnectorVersions,
                "{\"NextMarker\":\"m2\",\"NetworkConnectorVersions\":[{\"Version\":1,\"LastModified\":1700000000}]}",
                "{\"NetworkConnectorVersions\":[{\"Version\":2}]}");

            Assert.Equal(new[] { "r1", "r2", "r3" }, runtimes.Select(r => r.Name));
            // State and ReleaseState are compared through Value, their raw string. The next line
            // checks that the parsed ReleaseState is the very same instance as the static
            // constant, so known values map to shared constants.
            Assert.Equal(("ACTIVE", "GENERAL_AVAILABILITY"), (runtimes[0].State.Value, runtimes[0].ReleaseLifecycle.ReleaseState.Value));
            Assert.Same(RuntimeReleaseState.GENERAL_AVAILABILITY, runtimes[0].ReleaseLifecycle.ReleaseState);
            Assert.Equal(new[] { "a1", "a2" }, aliases.Select(a => a.Name));
            Assert.Equal(new[] { "arm64" }, aliases[0].Compatibility.Architectures);
            Assert.Equal(2, versions.Count);
            // The value is spelled exactly as the constant name is spelled, and Assert.Same checks
            // constant identity again.
            Assert.Same(RuntimeVersionState.DepreciationPending, versions[0].Items.Single().State);
            Assert.Empty(versions[1].Items);
            Assert.Equal(new[] { "nc-1", "nc-2" }, connectors.Select(c => c.Id));
            // LatestVersion is a long, so the literal needs the L suffix for the tuple types to
            // match.
            Assert.Equal((3L, "VPC"), (connectors[0].LatestVersion, connectors[0].Type.Value));
            Assert.Equal(new long?[] { 1, 2 }, connectorVersions.Select(v => v.Version));
            Assert.Equal(new DateTime(2023, 11, 14, 22, 13, 20, DateTimeKind.Utc), connectorVersions[0].LastModified);

            // All ten requests are listed in order, so an extra or missing page request fails
            // here. Runtime operations and connector list operations use different path prefixes.
            Assert.Equal(new[]
            {
                "/2026-10-01/runtimes?MaxResults=2", "/2026-10-01/runtimes?MaxResults=2&NextToken=t2",
                "/2026-10-01/runtimes/rt/aliases", "/2026-10-01/runtimes/rt/aliases?NextToken=t2",
                "/2026-10-01/runtimes/rt/versions", "/2026-10-01/runtimes/rt/versions?NextToken=t2",
                "/2026-01-01/network-connectors", "/2026-01-01/network-connectors?Marker=m2",
                "/2026-01-01/network-connectors/nc/versions", "/2026-01-01/network-connectors/nc/versions?Marker=m2",
            }, standIn.Requests.Select(r => r.PathAndQuery));
            Assert.All(standIn.Requests, r => Assert.Equal("GET", r.Method));
            // Every request made by a paginator carries a User-Agent ending in " from/paginator".
            Assert.All(standIn.Requests, r => Assert.EndsWith(" from/paginator", r.Header("User-Agent")));
        }

        /// <summary>
        /// A paginator can be enumerated only once. After Responses has been walked, walking Items
        /// on the same paginator throws InvalidOperationException, and the single recorded request
        /// shows that the refused walk sent nothing.
        /// </summary>
        [Fact]
        public async Task APaginatorEnumeratedTwiceRefuses()
        {
            using var standIn = new StandIn();
            using var client = Client(standIn);
            standIn.Enqueue(200, "application/json", "{\"Items\":[{\"Name\":\"r1\"}]}");
            var paginator = client.Paginators.ListRuntimes(new ListRuntimesRequest());

            await foreach (var _ in paginator.Responses) { }

            await Assert.ThrowsAsync<InvalidOperationException>(async () => { await foreach (var _ in paginator.Items) { } });
            Assert.Single(standIn.Requests);
        }

        [Fact]
        public void CreateNetworkConnectorIsMarshalledToItsRequest()
        {
            var request = CreateNetworkConnectorRequestMarshaller.Instance.Marshall(new CreateNetworkConnectorRequest
            {
                ClientToken = "tok",
                Configuration = new NetworkConnectorConfiguration { VpcEgressConfiguration = new NetworkConnectorVpcEgressConfiguration() },
                Name = "conn",
                OperatorRole = "arn:role",
                Tags = new Dictionary<string, string> { ["env"] = "dev" },
            });

            // The path prefix and the x-amz-api-version header carry different version strings, so
            // both are checked.
            Assert.Equal(("POST", "/2026-04-04/network-connectors"), (request.HttpMethod, request.ResourcePath));
            Assert.Equal(("application/json", "2026-04-30"), (request.Headers["Content-Type"], request.Headers["x-amz-api-version"]));
            // An empty VpcEgressConfiguration is still written as {} and is not left out. The
            // parsed body's raw text is compared, so member order and the lack of whitespace both
            // matter.
            Assert.Equal("{\"ClientToken\":\"tok\",\"Configuration\":{\"VpcEgressConfiguration\":{}},\"Name\":\"conn\","
                + "\"OperatorRole\":\"arn:role\",\"Tags\":{\"env\":\"dev\"}}", TestJson.Parse(request.ContentStream).GetRawText());
        }

        [Fact]
        public void RuntimeAndConnectorRequestsAreMarshalledToTheirPaths()
        {
            // Each case pairs a marshalled request with its expected method, path and
            // recovery-window header value; null means the header must be absent.
            var cases = new (IRequest Request, string Method, string Path, string RecoveryWindow)[]
            {
                (DeleteNetworkConnectorRequestMarshaller.Instance.Marshall(new DeleteNetworkConnectorRequest { Identifier = "nc-1" }), "DELETE", "/2026-04-04/network-connectors/nc-1", null),
                (GetNetworkConnectorRequestMarshaller.Instance.Marshall(new GetNetworkConnectorRequest { Identifier = "nc-1" }), "GET", "/2026-04-04/network-connectors/nc-1", null),
                (DeleteRuntimeRequestMarshaller.Instance.Marshall(new DeleteRuntimeRequest { RuntimeName = "rt", RecoveryWindowInDays = 7 }), "DELETE", "/2026-10-01/runtimes/rt", "7"),
                (DeleteRuntimeAliasRequestMarshaller.Instance.Marshall(new DeleteRuntimeAliasRequest { RuntimeName = "rt", Name = "live", RecoveryWindowInDays = 7 }), "DELETE", "/2026-10-01/runtimes/rt/aliases/live", "7"),
                (DeleteRuntimeVersionRequestMarshaller.Instance.Marshall(new DeleteRuntimeVersionRequest { RuntimeName = "rt", Name = "v1" }), "DELETE", "/2026-10-01/runtimes/rt/versions/v1", null),
                (GetRuntimeRequestMarshaller.Instance.Marshall(new GetRuntimeRequest { RuntimeName = "rt" }), "GET", "/2026-10-01/runtimes/rt", null),
                (GetRuntimeAliasRequestMarshaller.Instance.Marshall(new GetRuntimeAliasRequest { RuntimeName = "rt", Name = "live" }), "GET", "/2026-10-01/runtimes/rt/aliases/live", null),
                (GetRuntimeVersionRequestMarshaller.Instance.Marshall(new GetRuntimeVersionRequest { RuntimeName = "rt", Name = "v1" }), "GET", "/2026-10-01/runtimes/rt/versions/v1", null),
            };

            foreach (var (request, method, path, recoveryWindow) in cases)
            {
                // Every operation here sends the same API version header, whatever its path
                // prefix.
                Assert.Equal((method, path, "2026-04-30"), (request.HttpMethod, TestJson.Path(request), request.Headers["x-amz-api-version"]));
                // RecoveryWindowInDays = 7 goes into the header as the string "7". TryGetValue
                // gives null when the header is missing, so requests without a window must not
                // send the header at all.
                Assert.Equal(recoveryWindow, request.Headers.TryGetValue("x-amzn-runtime-recovery-window-in-days", out var days) ? days : null);
                // None of these operations sends a body or any query parameters.
                Assert.Null(request.ContentStream);
                Assert.Empty(request.Parameters);
            }
        }

        /// <summary>
        /// Marshalling throws AmazonLambdaCoreException when a path member is unset. This covers a
        /// missing identifier, a runtime name given without an alias name, and a list request with
        /// no runtime name.
        /// </summary>
        [Fact]
        public void RequiredPathMembersMissingThrow()
        {
            Assert.Throws<AmazonLambdaCoreException>(() => GetNetworkConnectorRequestMarshaller.Instance.Marshall(new GetNetworkConnectorRequest()));
            Assert.Throws<AmazonLambdaCoreException>(() => DeleteRuntimeAliasRequestMarshaller.Instance.Marshall(new DeleteRuntimeAliasRequest { RuntimeName = "rt" }));
            Assert.Throws<AmazonLambdaCoreException>(() => ListRuntimeVersionsRequestMarshaller.Instance.Marshall(new ListRuntimeVersionsRequest()));
        }

        [Fact]
        public void NetworkConnectorResponsesAreRead()
        {
            // The body holds an unknown "Other" array and an unknown "x" member inside
            // VpcEgressConfiguration. Reading still succeeds, so unknown members are skipped, and
            // the nested configuration still comes back non-null.
            const string body = "{\"Arn\":\"arn:nc\",\"Configuration\":{\"VpcEgressConfiguration\":{\"x\":1}},\"Id\":\"nc-1\","
                + "\"LastModified\":1700000000,\"LastUpdateStatus\":\"Successful\",\"LastUpdateStatusReason\":\"ok\","
                + "\"LastUpdateStatusReasonCode\":\"None\",\"LatestVersion\":4,\"LatestVersionArn\":\"arn:nc:4\",\"Name\":\"conn\","
                + "\"OperatorRole\":\"arn:role\",\"State\":\"ACTIVE\",\"StateReason\":\"ready\",\"StateReasonCode\":\"Idle\","
                + "\"Version\":3,\"VersionArn\":\"arn:nc:3\",\"Other\":[1]}";

            var got = TestJson.Response<GetNetworkConnectorResponse>(GetNetworkConnectorResponseUnmarshaller.Instance, body);
            Assert.Equal(("arn:nc", "nc-1", "conn", "arn:role", "arn:nc:3", "arn:nc:4"), (got.Arn, got.Id, got.Name, got.OperatorRole, got.VersionArn, got.LatestVersionArn));
            Assert.NotNull(got.Configuration.VpcEgressConfiguration);
            Assert.Equal(new DateTime(2023, 11, 14, 22, 13, 20, DateTimeKind.Utc), got.LastModified);
            Assert.Equal(("Successful", "ok", "None"), (got.LastUpdateStatus.Value, got.LastUpdateStatusReason, got.LastUpdateStatusReasonCode.Value));
            Assert.Equal(("ACTIVE", "ready", "Idle", 3L, 4L), (got.State.Value, got.StateReason, got.StateReasonCode.Value, got.Version, got.LatestVersion));

            // The same body is read by the Create and Delete unmarshallers, which shows that those
            // responses read the shared connector fields the same way.
            var created = TestJson.Response<CreateNetworkConnectorResponse>(CreateNetworkConnectorResponseUnmarshaller.Instance, body);
            var deleted = TestJson.Response<DeleteNetworkConnectorResponse>(DeleteNetworkConnectorResponseUnmarshaller.Instance, body);
            Assert.Equal(("arn:nc", "nc-1", "conn", "arn:role", "ACTIVE", 3L, "arn:nc:3"),
                (created.Arn, created.Id, created.Name, created.OperatorRole, created.State.Value, created.Version, created.VersionArn));
            Assert.Equal(("arn:nc", "nc-1", "conn", "arn:role", "ACTIVE", 3L, "arn:nc:3"),
                (deleted.Arn, deleted.Id, deleted.Name, deleted.OperatorRole, deleted.State.Value, deleted.Version, deleted.VersionArn));
            Assert.NotNull(created.Configuration.VpcEgressConfiguration);
            Assert.NotNull(deleted.Configuration.VpcEgressConfiguration);
        }

        [Fact]
        public void RuntimeResponsesAreRead()
        {
            // Created and the lifecycle dates stay strings and are not parsed into DateTime; the
            // asserts compare them with string literals.
            var runtime = TestJson.Response<GetRuntimeResponse>(GetRuntimeResponseUnmarshaller.Instance,
                "{\"Arn\":\"arn:rt\",\"Created\":\"2026-01-01\",\"Id\":\"rt-1\",\"State\":\"ACTIVE\",\"ReleaseLifecycle\":"
                + "{\"DeprecationDate\":\"2027-01-01\",\"FunctionCreateBlockDate\":\"2027-02-01\",\"FunctionUpdateBlockDate\":\"2027-03-01\",\"ReleaseState\":\"GENERAL_AVAILABILITY\"}}");
            Assert.Equal(("arn:rt", "2026-01-01", "rt-1", "ACTIVE"), (runtime.Arn, runtime.Created, runtime.Id, runtime.State.Value));
            var lifecycle = runtime.ReleaseLifecycle;
            Assert.Equal(("2027-01-01", "2027-02-01", "2027-03-01", "GENERAL_AVAILABILITY"),
                (lifecycle.DeprecationDate, lifecycle.FunctionCreateBlockDate, lifecycle.FunctionUpdateBlockDate, lifecycle.ReleaseState.Value));

            // A JSON null for ReleaseLifecycle gives a null property, not an empty object.
            var alias = TestJson.Response<GetRuntimeAliasResponse>(GetRuntimeAliasResponseUnmarshaller.Instance,
                "{\"Name\":\"live\",\"RuntimeVersion\":\"v1\",\"State\":\"ACTIVE\",\"ReleaseLifecycle\":null,"
                + "\"Compatibility\":{\"Architectures\":[\"x86_64\",\"arm64\"],\"IntegrationModels\":[\"SYNC\"],\"ManagedInstances\":\"SUPPORTED\"}}");
            Assert.Equal(("live", "v1", "ACTIVE"), (alias.Name, alias.RuntimeVersion, alias.State.Value));
            Assert.Null(alias.ReleaseLifecycle);
            Assert.Equal(new[] { "x86_64", "arm64" }, alias.Compatibility.Architectures);
            Assert.Equal(new[] { "SYNC" }, alias.Compatibility.IntegrationModels);
            Assert.Equal("SUPPORTED", alias.Compatibility.ManagedInstances.Value);

            // Each delete response can be read from an empty body and still produces a response
            // object of the right type.
            Assert.IsType<DeleteRuntimeResponse>(TestJson.Response<DeleteRuntimeResponse>(DeleteRuntimeResponseUnmarshaller.Instance, ""));
            Assert.IsType<DeleteRuntimeAliasResponse>(TestJson.Response<DeleteRuntimeAliasResponse>(DeleteRuntimeAliasResponseUnmarshaller.Instance, ""));
            Assert.IsType<DeleteRuntimeVersionResponse>(TestJson.Response<DeleteRuntimeVersionResponse>(DeleteRuntimeVersionResponseUnmarshaller.Instance, ""));
        }

        /// <summary>
        /// The Create unmarshaller maps five codes to their own exception types.
        /// ResourceNotFoundException is not mapped for this operation, so it falls back to the base
        /// AmazonLambdaCoreException. In every case the code, message, status and the request id
        /// from the x-amzn-RequestId header are kept.
        /// </summary>
        [Theory]
        [InlineData("InvalidParameterValueException", typeof(InvalidParameterValueException))]
        [InlineData("NetworkConnectorLimitExceededException", typeof(NetworkConnectorLimitExceededException))]
        [InlineData("ResourceConflictException", typeof(ResourceConflictException))]
        [InlineData("ServiceException", typeof(ServiceException))]
        [InlineData("TooManyRequestsException", typeof(TooManyRequestsException))]
        [InlineData("ResourceNotFoundException", typeof(AmazonLambdaCoreException))]
        public void CreateNetworkConnectorErrorCodesBecomeTheirExceptions(string code, Type expected)
        {
            var error = TestJson.Error(CreateNetworkConnectorResponseUnmarshaller.Instance, HttpStatusCode.BadRequest,
                "{\"__type\":\"" + code + "\",\"message\":\"no\"}", "x-amzn-RequestId", "req-2");
            Assert.IsType(expected, error);
            Assert.Equal((code, "no", "req-2", HttpStatusCode.BadRequest), (error.ErrorCode, error.Message, error.RequestId, error.StatusCode));
        }

        [Fact]
        public void ListOperationsLeaveEveryErrorToTheBaseException()
        {
            // The list unmarshallers map no error codes. Even TooManyRequestsException, which
            // Create maps to its own type, arrives here as the base exception with its code and
            // message kept.
            JsonResponseUnmarshaller[] lists =
            {
                ListRuntimesResponseUnmarshaller.Instance, ListRuntimeAliasesResponseUnmarshaller.Instance, ListRuntimeVersionsResponseUnmarshaller.Instance,
                ListNetworkConnectorsResponseUnmarshaller.Instance, ListNetworkConnectorVersionsResponseUnmarshaller.Instance,
            };
            foreach (var unmarshaller in lists)
            {
                var error = TestJson.Error(unmarshaller, HttpStatusCode.TooManyRequests, "{\"__type\":\"TooManyRequestsException\",\"message\":\"slow\"}");
                Assert.Equal((typeof(AmazonLambdaCoreException), "TooManyRequestsException", "slow"), (error.GetType(), error.ErrorCode, error.Message));
            }
        }

        [Fact]
        public void ElasticIpConfigurationAndCompatibilityStructures()
        {
            // An unset Type is left out of the output, so an empty configuration writes {}.
            Assert.Equal("{\"Type\":\"AUTO\"}", TestJson.Write(ElasticIpConfigurationMarshaller.Instance, new ElasticIpConfiguration { Type = "AUTO" }).GetRawText());
            Assert.Equal("{}", TestJson.Write(ElasticIpConfigurationMarshaller.Instance, new ElasticIpConfiguration()).GetRawText());
            // The unknown "Other" object has its own Type member but is skipped, so Type is read
            // only from the top level.
            Assert.Equal("BYOIP", TestJson.Read(ElasticIpConfigurationUnmarshaller.Instance, "{\"Other\":{\"Type\":\"x\"},\"Type\":\"BYOIP\"}").Type.Value);
            // A JSON null reads as a null object.
            Assert.Null(TestJson.Read(ElasticIpConfigurationUnmarshaller.Instance, "null"));

            var compatibility = TestJson.Read(CompatibilityUnmarshaller.Instance, "{\"Architectures\":[\"arm64\"],\"ManagedInstances\":\"UNSUPPORTED\"}");
            Assert.Equal(new[] { "arm64" }, compatibility.Architectures);
            // IntegrationModels is absent from the JSON yet comes back as an empty collection, not
            // null; Assert.Empty would fail on null.
            Assert.Empty(compatibility.IntegrationModels);
            Assert.Equal("UNSUPPORTED", compatibility.ManagedInstances.Value);
            Assert.Null(TestJson.Read(CompatibilityUnmarshaller.Instance, "null"));
        }
    }
}
