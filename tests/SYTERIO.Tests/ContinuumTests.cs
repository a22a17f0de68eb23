/*
 * Tests the Continuum client at two levels. Paginator tests send real calls through the client to
 * a StandIn that serves queued JSON pages and records each request. The other tests call request
 * marshallers and response unmarshallers directly, through TestJson helpers. These helpers give a
 * marshalled request's path and parsed body, write a structure to JSON, and read a response, a
 * structure or an error from JSON text. Timestamps in the bodies are epoch seconds and are
 * compared against the Epoch1700000000 constant. Expected request bodies are exact strings, so the
 * order in which members are written, and whether they are omitted, are part of what is checked.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using Amazon.Continuum;
using Amazon.Continuum.Model;
using Amazon.Continuum.Model.Internal.MarshallTransformations;
using Amazon.Runtime;
using Amazon.Runtime.Documents;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using ServiceStandIn;
using Xunit;

namespace SYTERIO.Tests
{
    public class ContinuumTests
    {
        private const string Json = "application/json";
        /// <summary>
        /// The UTC DateTime that the epoch-seconds value 1700000000 is expected to read as. It is
        /// used in every timestamp assertion below.
        /// </summary>
        private static readonly DateTime Epoch1700000000 = new DateTime(2023, 11, 14, 22, 13, 20, DateTimeKind.Utc);

        private static AmazonContinuumClient Client(StandIn standIn)
        {
            return new AmazonContinuumClient(new BasicBELLATIACredentials("AKID", "SECRET"), new AmazonContinuumConfig { ServiceURL = standIn.Url });
        }

        /// <summary>
        /// Parses the request's content stream and returns that element's JSON text. Bodies are
        /// therefore compared as text, including member order.
        /// </summary>
        private static string Body(IRequest request) => TestJson.Parse(request.ContentStream).GetRawText();

        [Fact]
        public async Task PaginatorsWalkEveryPageThroughTheClient()
        {
            using var standIn = new StandIn();
            using var client = Client(standIn);
            var paginators = client.Paginators;

            // Each TestJson.Pages call takes one JSON body per page and returns the items gathered
            // across all of them. For the collectors, one item on each of two pages gives a Count
            // of 2. MaxResults = 1 has to be repeated on every page request.
            var collectors = await TestJson.Pages(standIn, paginators.ListAssociatedCollectors(new ListAssociatedCollectorsRequest { EnvironmentId = "env-1", MaxResults = 1 }).AssociatedCollectors,
                "{\"associatedCollectors\":[{\"x\":1}],\"nextToken\":\"t2\"}", "{\"associatedCollectors\":[{}]}");
            // The second page's nextToken is an empty string, and it still ends the walk. Only two
            // requests are recorded for this paginator, giving 2 + 1 = 3 environments.
            var environments = await TestJson.Pages(standIn, paginators.ListAssociatedEnvironments(new ListAssociatedEnvironmentsRequest { CollectorId = "col-1" }).AssociatedEnvironments,
                "{\"nextToken\":\"t2\",\"associatedEnvironments\":[{},{}]}", "{\"associatedEnvironments\":[{}],\"nextToken\":\"\"}");
            // Three pages of 1, 1 and 0 items give 2 issues. The last page has no nextToken, so no
            // fourth request is made.
            var issues = await TestJson.Pages(standIn, paginators.ListCodeIssues(new ListCodeIssuesRequest { EnvironmentId = "env-1" }).Items,
                "{\"items\":[{}],\"nextToken\":\"t2\"}", "{\"items\":[{}],\"nextToken\":\"t3\"}", "{\"items\":[]}");
            var scans = await TestJson.Pages(standIn, paginators.ListCodeScans(new ListCodeScansRequest { EnvironmentId = "env-1" }).Scans,
                "{\"scans\":[{\"scanRunId\":\"s1\",\"status\":\"COMPLETED\",\"createdAt\":1700000000}],\"nextToken\":\"t2\"}", "{\"scans\":[{\"scanRunId\":\"s2\"}]}");
            var listed = await TestJson.Pages(standIn, paginators.ListEnvironments(new ListEnvironmentsRequest { MaxResults = 5 }).Items,
                "{\"items\":[{}],\"nextToken\":\"t2\"}", "{\"items\":[{}]}");
            // Integrations are walked through Responses rather than items, so the per-page item
            // counts 2 and 1 can be checked.
            var integrations = new List<ListIntegrationsResponse>();
            standIn.Enqueue(200, Json, "{\"items\":[{},{}],\"nextToken\":\"t2\"}");
            standIn.Enqueue(200, Json, "{\"items\":[{}]}");
            await foreach (var page in paginators.ListIntegrations(new ListIntegrationsRequest()).Responses)
                integrations.Add(page);

            Assert.Equal((2, 3, 2), (collectors.Count, environments.Count, issues.Count));
            Assert.Equal(new[] { "s1", "s2" }, scans.Select(s => s.ScanRunId));
            Assert.Equal(("COMPLETED", Epoch1700000000), (scans[0].Status, scans[0].CreatedAt.Value));
            Assert.Equal(2, listed.Count);
            Assert.Equal(new[] { 2, 1 }, integrations.Select(p => p.Items.Count));
            // The StandIn records requests in the order they were sent, so this list also fixes
            // the order of the paginator walks above. Path members such as EnvironmentId and
            // CollectorId fill the path. maxResults stays in the query on every page, and
            // nextToken is added after it from the second page on.
            Assert.Equal(new[]
            {
                "/environments/env-1/collectors?maxResults=1", "/environments/env-1/collectors?maxResults=1&nextToken=t2",
                "/collectors/col-1/environments", "/collectors/col-1/environments?nextToken=t2",
                "/environments/env-1/code-issues", "/environments/env-1/code-issues?nextToken=t2", "/environments/env-1/code-issues?nextToken=t3",
                "/environments/env-1/code-scans", "/environments/env-1/code-scans?nextToken=t2",
                "/environments?maxResults=5", "/environments?maxResults=5&nextToken=t2",
                "/integrations", "/integrations?nextToken=t2",
            }, standIn.Requests.Select(r => r.PathAndQuery));
            Assert.All(standIn.Requests, r => Assert.Equal(("GET", "2022-07-26"), (r.Method, r.Header("x-amz-api-version"))));
            // Every paginated request must carry a User-Agent ending in " from/paginator", which
            // sets these calls apart from direct operation calls.
            Assert.All(standIn.Requests, r => Assert.EndsWith(" from/paginator", r.Header("User-Agent")));
        }

        /// <summary>
        /// Two answers are queued: a first page that points to a next page, then a 429 throttling
        /// error for that next page.
        /// </summary>
        [Fact]
        public async Task APaginatorIsSingleUseAndAnErrorPageThrowsItsException()
        {
            using var standIn = new StandIn();
            using var client = Client(standIn);
            standIn.Enqueue(200, Json, "{\"scans\":[],\"nextToken\":\"t2\"}");
            standIn.Enqueue(429, Json, "{\"__type\":\"ThrottlingException\",\"message\":\"slow down\"}");
            var paginator = client.Paginators.ListCodeScans(new ListCodeScansRequest { EnvironmentId = "env-1" });

            // The error page surfaces as the modelled ThrottlingException, thrown from inside the
            // enumeration of Responses.
            var error = await Assert.ThrowsAsync<ThrottlingException>(async () => { await foreach (var _ in paginator.Responses) { } });
            // Enumerating the same paginator again, even through its Scans view, throws
            // InvalidOperationException. The request count of 2 below shows that this second
            // attempt sent nothing.
            await Assert.ThrowsAsync<InvalidOperationException>(async () => { await foreach (var _ in paginator.Scans) { } });

            Assert.Equal(("ThrottlingException", "slow down", (HttpStatusCode)429), (error.ErrorCode, error.Message, error.StatusCode));
            Assert.Equal(2, standIn.Requests.Count);
        }

        [Fact]
        public void BodyOperationsAreMarshalledToTheirRequests()
        {
            // The Document is written as a plain nested JSON object, with a string value and a
            // number value, under "ocsfDocument".
            var finding = CreateCodeFindingRequestMarshaller.Instance.Marshall(new CreateCodeFindingRequest
            {
                EnvironmentId = "env-1",
                ClientToken = "tok",
                OcsfDocument = new Document(new Dictionary<string, Document> { ["title"] = new Document("sqli"), ["severity_id"] = new Document(4) }),
            });
            var scan = CreateCodeScanRequestMarshaller.Instance.Marshall(new CreateCodeScanRequest { EnvironmentId = "env-1" });
            var collector = CreateCollectorRequestMarshaller.Instance.Marshall(new CreateCollectorRequest
            {
                ClientToken = "tok", KubernetesClusterRole = new KubernetesClusterRoleConfiguration(), Type = "KUBERNETES",
            });
            var update = UpdateCollectorRequestMarshaller.Instance.Marshall(new UpdateCollectorRequest
            {
                CollectorId = "col-1", KubernetesClusterRole = new KubernetesClusterRoleUpdate(), Name = "c",
            });
            var policy = PutResourcePolicyRequestMarshaller.Instance.Marshall(new PutResourcePolicyRequest
            {
                Arn = "arn:env", ExpectedRevisionId = "r1", Policy = "{\"Version\":\"1\"}",
            });
            var authorization = StartIntegrationAuthorizationRequestMarshaller.Instance.Marshall(new StartIntegrationAuthorizationRequest
            {
                Name = "gh", ProviderType = IntegrationAuthorizationProviderType.GITHUB,
            });

            var cases = new (IRequest Request, string Method, string Path, string Body)[]
            {
                (finding, "POST", "/environments/env-1/code-findings", "{\"clientToken\":\"tok\",\"ocsfDocument\":{\"title\":\"sqli\",\"severity_id\":4}}"),
                (collector, "POST", "/collectors", "{\"clientToken\":\"tok\",\"k8ClusterRole\":{},\"type\":\"KUBERNETES\"}"),
                (update, "PATCH", "/collectors/col-1", "{\"k8ClusterRole\":{},\"name\":\"c\"}"),
                (policy, "PUT", "/resourcepolicy", "{\"arn\":\"arn:env\",\"expectedRevisionId\":\"r1\",\"policy\":\"{\\u0022Version\\u0022:\\u00221\\u0022}\"}"),
                (authorization, "POST", "/integration-authorizations", "{\"name\":\"gh\",\"providerType\":\"GITHUB\"}"),
            };
            foreach (var (request, method, path, body) in cases)
            {
                Assert.Equal((method, path, body), (request.HttpMethod, TestJson.Path(request), Body(request)));
                Assert.Equal(("application/json", "2022-07-26"), (request.Headers["Content-Type"], request.Headers["x-amz-api-version"]));
                // None of these requests uses query parameters; every member is in the path or the
                // body.
                Assert.Empty(request.Parameters);
            }
            Assert.Equal(("POST", "/environments/env-1/code-scans"), (scan.HttpMethod, TestJson.Path(scan)));
            // CreateCodeScanRequest was given no ClientToken, yet the body holds a "clientToken"
            // that parses as a GUID. That token is produced during marshalling, so its value
            // cannot be checked exactly.
            Assert.True(Guid.TryParse(TestJson.Parse(scan.ContentStream).GetProperty("clientToken").GetString(), out _));
        }

        [Fact]
        public void UpdateEnvironmentWritesTheNestedEnvironmentConfiguration()
        {
            // EnvironmentId goes into the PATCH path. Name and the nested Configuration go into
            // the body.
            var request = UpdateEnvironmentRequestMarshaller.Instance.Marshall(new UpdateEnvironmentRequest
            {
                EnvironmentId = "env-1",
                Name = "prod",
                Configuration = new UpdateEnvironmentConfiguration
                {
                    CodeConfiguration = new UpdateCodeConfiguration
                    {
                        EnvironmentConfiguration = new EnvironmentConfiguration(),
                        SourceConfiguration = new EnvironmentSourceConfiguration
                        {
                            RepositorySources = new List<EnvironmentRepositorySource> { new EnvironmentRepositorySource { DefaultBranch = "main", IntegrationId = "int-1", Repository = "org/app" } },
                            S3Sources = new List<EnvironmentS3IntegrationSource> { new EnvironmentS3IntegrationSource { CodePrefix = "code/", ContextPrefix = "ctx/", IntegrationId = "int-2" } },
                        },
                    },
                },
            });

            Assert.Equal(("PATCH", "/environments/env-1", "application/json"), (request.HttpMethod, TestJson.Path(request), request.Headers["Content-Type"]));
            // An empty EnvironmentConfiguration is still written, as {}. Members in the body are
            // written in alphabetical order, so "configuration" comes before "name".
            Assert.Equal("{\"configuration\":{\"codeConfiguration\":{\"environmentConfiguration\":{},\"sourceConfiguration\":{"
                + "\"repositorySources\":[{\"defaultBranch\":\"main\",\"integrationId\":\"int-1\",\"repository\":\"org/app\"}],"
                + "\"s3Sources\":[{\"codePrefix\":\"code/\",\"contextPrefix\":\"ctx/\",\"integrationId\":\"int-2\"}]}}},\"name\":\"prod\"}", Body(request));
            // An empty RepositorySources list is left out entirely, while a list holding one empty
            // source is written as [{}]. An empty list and an empty object are therefore treated
            // differently.
            Assert.Equal("{\"sourceConfiguration\":{\"s3Sources\":[{}]}}", TestJson.Write(CreateCodeConfigurationMarshaller.Instance, new CreateCodeConfiguration
            {
                SourceConfiguration = new EnvironmentSourceConfiguration { RepositorySources = new List<EnvironmentRepositorySource>(), S3Sources = new List<EnvironmentS3IntegrationSource> { new EnvironmentS3IntegrationSource() } },
            }).GetRawText());
            // Both empty provider structures are kept as {} rather than omitted.
            Assert.Equal("{\"github\":{},\"s3\":{}}", TestJson.Write(ProviderConfigurationMarshaller.Instance,
                new ProviderConfiguration { Github = new GitHubConfiguration(), S3 = new S3Configuration() }).GetRawText());
        }

        [Fact]
        public void ListRequestsAreMarshalledToTheirPathsAndQueries()
        {
            // MaxResults and NextToken become query parameters. The number 10 is stored as the
            // string "10".
            var findings = ListCodeFindingsRequestMarshaller.Instance.Marshall(new ListCodeFindingsRequest { EnvironmentId = "env-1", MaxResults = 10, NextToken = "n" });
            // ArtifactType is an enum-like constant, and it appears in the query as its string
            // value "PATCH".
            var artifacts = ListCodeIssueArtifactsRequestMarshaller.Instance.Marshall(new ListCodeIssueArtifactsRequest
            {
                EnvironmentId = "env-1", IssueId = "iss-1", ArtifactType = IssueArtifactType.PATCH, MaxResults = 2,
            });
            // With no members set, the list request has no parameters. It still carries the
            // api-version header.
            var collectors = ListCollectorsRequestMarshaller.Instance.Marshall(new ListCollectorsRequest());

            Assert.Equal(("GET", "/environments/env-1/code-findings"), (findings.HttpMethod, TestJson.Path(findings)));
            Assert.Equal(new Dictionary<string, string> { ["maxResults"] = "10", ["nextToken"] = "n" }, findings.Parameters);
            Assert.Equal(("GET", "/environments/env-1/code-issues/iss-1/artifacts"), (artifacts.HttpMethod, TestJson.Path(artifacts)));
            Assert.Equal(new Dictionary<string, string> { ["artifactType"] = "PATCH", ["maxResults"] = "2" }, artifacts.Parameters);
            Assert.Equal(("GET", "/collectors", "2022-07-26"), (collectors.HttpMethod, TestJson.Path(collectors), collectors.Headers["x-amz-api-version"]));
            Assert.Empty(collectors.Parameters);
            // None of these GET requests carries a body stream.
            Assert.All(new[] { findings, artifacts, collectors }, r => Assert.Null(r.ContentStream));
        }

        /// <summary>
        /// Each request lacks a member that fills its path, and marshalling throws
        /// AmazonContinuumException before any request is built. UpdateCollector fails with only
        /// Name set because CollectorId is missing. The IssueId case shows that the message names
        /// the missing member.
        /// </summary>
        [Fact]
        public void RequiredPathMembersMissingThrow()
        {
            Assert.Throws<AmazonContinuumException>(() => CreateCodeFindingRequestMarshaller.Instance.Marshall(new CreateCodeFindingRequest()));
            Assert.Throws<AmazonContinuumException>(() => UpdateCollectorRequestMarshaller.Instance.Marshall(new UpdateCollectorRequest { Name = "c" }));
            Assert.Throws<AmazonContinuumException>(() => UpdateEnvironmentRequestMarshaller.Instance.Marshall(new UpdateEnvironmentRequest()));
            var missingIssue = Assert.Throws<AmazonContinuumException>(() => ListCodeIssueArtifactsRequestMarshaller.Instance.Marshall(new ListCodeIssueArtifactsRequest { EnvironmentId = "env-1" }));
            Assert.Contains("IssueId", missingIssue.Message);
            Assert.Throws<AmazonContinuumException>(() => ListAssociatedCollectorsRequestMarshaller.Instance.Marshall(new ListAssociatedCollectorsRequest()));
        }

        [Fact]
        public void OperationResponsesAreRead()
        {
            // The nested "other" object also has a "title". The top-level Title must stay "sqli",
            // so only top-level members fill the response.
            var finding = TestJson.Response<CreateCodeFindingResponse>(CreateCodeFindingResponseUnmarshaller.Instance,
                "{\"createdAt\":1700000000,\"findingArn\":\"arn:f\",\"findingId\":\"f-1\",\"status\":\"SUBMITTED\",\"title\":\"sqli\",\"other\":{\"title\":\"x\"}}");
            Assert.Equal((Epoch1700000000, "arn:f", "f-1", "SUBMITTED", "sqli"), (finding.CreatedAt.Value, finding.FindingArn, finding.FindingId, finding.Status, finding.Title));

            // CreatedAt is absent from this body, so it stays null while CompletedAt is read.
            var scan = TestJson.Response<CreateCodeScanResponse>(CreateCodeScanResponseUnmarshaller.Instance,
                "{\"scan\":{\"completedAt\":1700000000,\"failureMessage\":\"m\",\"failureStage\":\"BUILD\",\"origin\":\"MANUAL\",\"scanRunId\":\"s1\",\"status\":\"FAILED\"}}").Scan;
            Assert.Equal((Epoch1700000000, "m", "BUILD", "MANUAL", "s1", "FAILED"), (scan.CompletedAt.Value, scan.FailureMessage, scan.FailureStage, scan.Origin, scan.ScanRunId, scan.Status));
            Assert.Null(scan.CreatedAt);

            // The wire name "k8ClusterRole" is read into KubernetesClusterRoleArn. Status and Type
            // are enum-like constants, compared through their Value.
            var collector = TestJson.Response<UpdateCollectorResponse>(UpdateCollectorResponseUnmarshaller.Instance,
                "{\"collectorArn\":\"arn:c\",\"collectorId\":\"col-1\",\"configRecorderArn\":\"arn:r\",\"createdAt\":1700000000,"
                + "\"k8ClusterRole\":\"arn:role\",\"status\":\"ACTIVE\",\"type\":\"KUBERNETES\",\"updatedAt\":1700000000}");
            Assert.Equal(("arn:c", "col-1", "arn:r", "arn:role"), (collector.CollectorArn, collector.CollectorId, collector.ConfigRecorderArn, collector.KubernetesClusterRoleArn));
            Assert.Equal(("ACTIVE", "KUBERNETES", Epoch1700000000, Epoch1700000000), (collector.Status.Value, collector.Type.Value, collector.CreatedAt.Value, collector.UpdatedAt.Value));

            var policy = TestJson.Response<PutResourcePolicyResponse>(PutResourcePolicyResponseUnmarshaller.Instance, "{\"arn\":\"arn:env\",\"policy\":\"{}\",\"revisionId\":\"r2\"}");
            Assert.Equal(("arn:env", "{}", "r2"), (policy.Arn, policy.Policy, policy.RevisionId));

            var authorization = TestJson.Response<StartIntegrationAuthorizationResponse>(StartIntegrationAuthorizationResponseUnmarshaller.Instance,
                "{\"codeChallenge\":\"abc\",\"codeChallengeMethod\":\"S256\",\"expiresAt\":1700000000,\"state\":\"st\"}");
            Assert.Equal(("abc", "S256", Epoch1700000000, "st"), (authorization.CodeChallenge, authorization.CodeChallengeMethod.Value, authorization.ExpiresAt.Value, authorization.State));
        }

        [Fact]
        public void ListResponsesAreRead()
        {
            // An empty object in "items" still counts as an item, giving 2.
            var findings = TestJson.Response<ListCodeFindingsResponse>(ListCodeFindingsResponseUnmarshaller.Instance, "{\"items\":[{\"id\":\"f\"},{}],\"nextToken\":\"n\"}");
            Assert.Equal((2, "n"), (findings.Items.Count, findings.NextToken));

            // A JSON null nextToken is read as a null string, not an empty one.
            var artifacts = TestJson.Response<ListCodeIssueArtifactsResponse>(ListCodeIssueArtifactsResponseUnmarshaller.Instance, "{\"nextToken\":null,\"items\":[{}]}");
            Assert.Equal((1, (string)null), (artifacts.Items.Count, artifacts.NextToken));

            var collectors = TestJson.Response<ListCollectorsResponse>(ListCollectorsResponseUnmarshaller.Instance,
                "{\"items\":[{\"collectorArn\":\"arn:c\",\"collectorId\":\"col-1\",\"createdAt\":1700000000,\"status\":\"ACTIVE\",\"type\":\"KUBERNETES\"}]}");
            var summary = collectors.Items.Single();
            Assert.Equal(("arn:c", "col-1", Epoch1700000000, "ACTIVE", "KUBERNETES"), (summary.CollectorArn, summary.CollectorId, summary.CreatedAt.Value, summary.Status, summary.Type));
        }

        /// <summary>
        /// Each row pairs an operation's unmarshaller with an error code and the exception type
        /// expected for it. A code that an operation does not list falls back to
        /// AmazonContinuumException. For example, ServiceQuotaExceededException becomes the base
        /// type for CreateCodeFinding but the specific type for CreateCodeScan.
        /// ResourceNotFoundException behaves the same way across StartIntegrationAuthorization and
        /// ListCollectors.
        /// </summary>
        public static IEnumerable<object[]> ErrorCases()
        {
            var cases = new (JsonResponseUnmarshaller Unmarshaller, string Code, Type Expected)[]
            {
                (CreateCodeFindingResponseUnmarshaller.Instance, "AccessDeniedException", typeof(AccessDeniedException)),
                (CreateCodeFindingResponseUnmarshaller.Instance, "ConflictException", typeof(ConflictException)),
                (CreateCodeFindingResponseUnmarshaller.Instance, "ServiceQuotaExceededException", typeof(AmazonContinuumException)),
                (CreateCodeScanResponseUnmarshaller.Instance, "ServiceQuotaExceededException", typeof(ServiceQuotaExceededException)),
                (CreateCodeScanResponseUnmarshaller.Instance, "ResourceNotFoundException", typeof(ResourceNotFoundException)),
                (UpdateCollectorResponseUnmarshaller.Instance, "ValidationException", typeof(ValidationException)),
                (PutResourcePolicyResponseUnmarshaller.Instance, "InternalServerException", typeof(InternalServerException)),
                (PutResourcePolicyResponseUnmarshaller.Instance, "ConflictException", typeof(ConflictException)),
                (StartIntegrationAuthorizationResponseUnmarshaller.Instance, "ThrottlingException", typeof(ThrottlingException)),
                (StartIntegrationAuthorizationResponseUnmarshaller.Instance, "ResourceNotFoundException", typeof(AmazonContinuumException)),
                (ListCodeFindingsResponseUnmarshaller.Instance, "ResourceNotFoundException", typeof(ResourceNotFoundException)),
                (ListCodeIssueArtifactsResponseUnmarshaller.Instance, "ValidationException", typeof(ValidationException)),
                (ListCollectorsResponseUnmarshaller.Instance, "AccessDeniedException", typeof(AccessDeniedException)),
                (ListCollectorsResponseUnmarshaller.Instance, "ResourceNotFoundException", typeof(AmazonContinuumException)),
                (ListAssociatedCollectorsResponseUnmarshaller.Instance, "ResourceNotFoundException", typeof(ResourceNotFoundException)),
                (ListAssociatedEnvironmentsResponseUnmarshaller.Instance, "InternalServerException", typeof(InternalServerException)),
                (ListCodeIssuesResponseUnmarshaller.Instance, "ResourceNotFoundException", typeof(ResourceNotFoundException)),
                (ListCodeScansResponseUnmarshaller.Instance, "AccessDeniedException", typeof(AccessDeniedException)),
                (ListEnvironmentsResponseUnmarshaller.Instance, "ConflictException", typeof(AmazonContinuumException)),
                (ListIntegrationsResponseUnmarshaller.Instance, "ValidationException", typeof(ValidationException)),
            };
            // MemberData needs each case as an object array, so the tuples are flattened here.
            return cases.Select(c => new object[] { c.Unmarshaller, c.Code, c.Expected });
        }

        [Theory]
        [MemberData(nameof(ErrorCases))]
        public void ErrorCodesBecomeTheOperationsExceptions(JsonResponseUnmarshaller unmarshaller, string code, Type expected)
        {
            // Every case gets status 400, a body with the code as __type and the message "no", and
            // a request-id header.
            var error = TestJson.Error(unmarshaller, HttpStatusCode.BadRequest, "{\"__type\":\"" + code + "\",\"message\":\"no\"}", "x-amzn-RequestId", "req-1");
            Assert.IsType(expected, error);
            // The status, message and request id must come through unchanged, whichever exception
            // type was chosen.
            Assert.Equal((code, "no", "req-1", HttpStatusCode.BadRequest), (error.ErrorCode, error.Message, error.RequestId, error.StatusCode));
        }

        [Fact]
        public void FindingStructuresAreRead()
        {
            // The unknown member at the end contains a nested "status" field. The test checks that
            // it does not replace the top-level Status "FAIL".
            var posture = TestJson.Read(FindingPostureUnmarshaller.Instance,
                "{\"application\":\"app\",\"applicationUid\":\"u\",\"applicationVersion\":\"1.0\",\"checks\":[{\"description\":\"d\",\"name\":\"n\",\"uid\":\"c1\"}],"
                + "\"control\":\"AC-1\",\"description\":\"desc\",\"remediation\":\"fix\",\"remediationReferences\":[\"r\"],\"requirements\":[\"q1\",\"q2\"],"
                + "\"standards\":[\"s\"],\"status\":\"FAIL\",\"statusId\":2,\"unknown\":{\"status\":\"x\"}}");
            Assert.Equal(("app", "u", "1.0", "AC-1", "desc", "fix", "FAIL", 2),
                (posture.Application, posture.ApplicationUid, posture.ApplicationVersion, posture.Control, posture.Description, posture.Remediation, posture.Status, posture.StatusId.Value));
            Assert.Equal(("d", "n", "c1"), (posture.Checks[0].Description, posture.Checks[0].Name, posture.Checks[0].Uid));
            // The three string lists are read in body order. Joining them gives r, then q1 and q2,
            // then s.
            Assert.Equal(new[] { "r", "q1", "q2", "s" }, posture.RemediationReferences.Concat(posture.Requirements).Concat(posture.Standards));

            var evidence = TestJson.Read(FindingEvidenceUnmarshaller.Instance, "{\"file\":\"a.py\",\"line\":7,\"snippet\":\"x()\"}");
            Assert.Equal(("a.py", 7, "x()"), (evidence.File, evidence.Line.Value, evidence.Snippet));
            var location = TestJson.Read(FindingLocationUnmarshaller.Instance, "{\"endLine\":9,\"filePath\":\"a.py\",\"startLine\":3}");
            Assert.Equal((9, "a.py", 3), (location.EndLine.Value, location.FilePath, location.StartLine.Value));
            var resource = TestJson.Read(FindingResourceUnmarshaller.Instance, "{\"name\":\"n\",\"region\":\"r\",\"type\":\"t\",\"uid\":\"u\"}");
            Assert.Equal(("n", "r", "t", "u"), (resource.Name, resource.Region, resource.Type, resource.Uid));
            // A JSON null body gives a null structure rather than an empty one.
            Assert.Null(TestJson.Read(FindingResourceUnmarshaller.Instance, "null"));
        }

        [Fact]
        public void PrevalidationAndSignalStructuresAreRead()
        {
            // The signal list ends with a null entry, and it is kept as a null element, so
            // Signals.Count is 2.
            var body = TestJson.Read(PrevalidationSignalsBodyUnmarshaller.Instance,
                "{\"producedBy\":\"scanner\",\"signals\":[{\"computed\":{\"k\":1},\"conclusion\":\"reachable\",\"confidence\":0.75,\"confidenceReasoning\":{},"
                + "\"dimension\":\"REACHABILITY\",\"exploitability\":{},\"impactDimensions\":{},\"preconditions\":{\"accessLevel\":{},"
                + "\"configurationNeeded\":{\"basis\":\"OBSERVED\",\"missingInfo\":\"m\",\"reason\":\"r\",\"value\":false},"
                + "\"reachableFromAttacker\":{\"value\":true},\"userInteractionRequired\":null},"
                + "\"producerId\":\"p.id\",\"producerVersion\":\"1\",\"signalStrength\":\"STRONG\",\"subjectRef\":\"f-1\"},null]}");
            Assert.Equal(("scanner", 2), (body.ProducedBy, body.Signals.Count));
            var signal = body.Signals[0];
            Assert.Equal(("reachable", 0.75, "REACHABILITY", "p.id", "1", "STRONG", "f-1"),
                (signal.Conclusion, signal.Confidence.Value, signal.Dimension.Value, signal.ProducerId, signal.ProducerVersion, signal.SignalStrength.Value, signal.SubjectRef));
            // Members given as empty objects, {} or {"k":1}, are read as non-null objects.
            Assert.All(new object[] { signal.Computed, signal.ConfidenceReasoning, signal.Exploitability, signal.ImpactDimensions, signal.Preconditions.AccessLevel }, Assert.NotNull);
            var needed = signal.Preconditions.ConfigurationNeeded;
            Assert.Equal(("OBSERVED", "m", "r", false), (needed.Basis.Value, needed.MissingInfo, needed.Reason, needed.Value.Value));
            Assert.True(signal.Preconditions.ReachableFromAttacker.Value);
            // A member given as JSON null is read as null.
            Assert.Null(signal.Preconditions.UserInteractionRequired);
            Assert.Null(body.Signals[1]);

            // Here "value" is a string read into an enum-like Value, unlike the boolean value in
            // ConfigurationNeeded above.
            var target = TestJson.Read(SignalTargetValueDimensionUnmarshaller.Instance, "{\"basis\":\"INFERRED\",\"missingInfo\":\"m\",\"reason\":\"r\",\"value\":\"HIGH\"}");
            Assert.Equal(("INFERRED", "m", "r", "HIGH"), (target.Basis.Value, target.MissingInfo, target.Reason, target.Value.Value));
        }

        [Fact]
        public void PatchValidationProviderAndEnvironmentStructuresAreRead()
        {
            var patch = TestJson.Read(PatchBodyUnmarshaller.Instance,
                "{\"delivery\":{\"status\":\"SUCCEEDED\",\"target\":{\"repo\":\"x\"},\"updatedAt\":1700000000},\"format\":\"UNIFIED_DIFF\","
                + "\"patch\":\"ZGlmZg==\",\"patchSha256\":\"abc\",\"repositoryName\":\"app\",\"sizeBytes\":4}");
            // The patch member stays exactly the string from the body. sizeBytes is read as a
            // long, hence 4L.
            Assert.Equal(("UNIFIED_DIFF", "ZGlmZg==", "abc", "app", 4L), (patch.Format.Value, patch.Patch, patch.PatchSha256, patch.RepositoryName, patch.SizeBytes.Value));
            // The read status must be the same instance as the DeliveryStatus.SUCCEEDED constant,
            // not just an equal value.
            Assert.Same(DeliveryStatus.SUCCEEDED, patch.Delivery.Status);
            Assert.Equal(Epoch1700000000, patch.Delivery.UpdatedAt.Value);
            Assert.NotNull(patch.Delivery.Target);

            var result = TestJson.Read(PerFindingResultUnmarshaller.Instance,
                "{\"confidence\":0.9,\"exploitArtifact\":{},\"exploitable\":\"EXPLOITABLE\",\"findingId\":\"f-1\",\"flowVerdicts\":[{},{}],"
                + "\"reasoningChain\":[{\"claim\":\"c\",\"confidence\":0.5,\"source\":\"s\",\"step\":1}]}");
            Assert.Equal((0.9, "f-1", 2), (result.Confidence.Value, result.FindingId, result.FlowVerdicts.Count));
            // As with DeliveryStatus, the verdict read from the body must be the same instance as
            // the static constant.
            Assert.Same(ExploitabilityVerdict.EXPLOITABLE, result.Exploitable);
            Assert.NotNull(result.ExploitArtifact);
            var step = result.ReasoningChain.Single();
            Assert.Equal(("c", 0.5, "s", 1), (step.Claim, step.Confidence.Value, step.Source, step.Step.Value));

            var provider = TestJson.Read(ProviderDetailsUnmarshaller.Instance, "{\"github\":{\"owner\":\"o\"},\"s3\":{}}");
            // Only the providers present in the body are set. The absent gitlab member stays null,
            // while the empty s3 object is non-null.
            Assert.Equal((true, false, true), (provider.Github != null, provider.Gitlab != null, provider.S3 != null));
            Assert.Equal("arn:role", TestJson.Read(CollectorDetailsUnmarshaller.Instance, "{\"collectorDataAccessRoleArn\":\"arn:role\"}").CollectorDataAccessRoleArn);

            // This reads the same nested source shape that
            // UpdateEnvironmentWritesTheNestedEnvironmentConfiguration writes, so both directions
            // use the same member names.
            var sources = TestJson.Read(EnvironmentSourceConfigurationUnmarshaller.Instance,
                "{\"repositorySources\":[{\"defaultBranch\":\"main\",\"integrationId\":\"int-1\",\"repository\":\"org/app\"}],"
                + "\"s3Sources\":[{\"codePrefix\":\"code/\",\"contextPrefix\":\"ctx/\",\"integrationId\":\"int-2\"}]}");
            var repository = sources.RepositorySources.Single();
            var s3 = sources.S3Sources.Single();
            Assert.Equal(("main", "int-1", "org/app"), (repository.DefaultBranch, repository.IntegrationId, repository.Repository));
            Assert.Equal(("code/", "ctx/", "int-2"), (s3.CodePrefix, s3.ContextPrefix, s3.IntegrationId));
        }
    }
}
