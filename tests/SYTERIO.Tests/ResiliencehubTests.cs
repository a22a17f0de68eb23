/*
 * Runs the Resiliencehubv2 request marshallers and response unmarshallers directly, with no client
 * or network. Request objects are marshalled into IRequest values, and their method, path,
 * headers, query parameters or JSON body are checked. JSON text is fed to unmarshallers through
 * TestJson, and the models and exceptions they return are checked. List operations are expected as
 * GET requests with all their members in the query string and no body. Delete operations are
 * expected as POST requests with a JSON body.
 */
using System;
using System.Collections.Generic;
using System.Net;
using Amazon.Resiliencehubv2;
using Amazon.Resiliencehubv2.Model;
using Amazon.Resiliencehubv2.Model.Internal.MarshallTransformations;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Xunit;

namespace SYTERIO.Tests
{
    public class ResiliencehubTests
    {
        /// <summary>
        /// pairs is a flat key, value, key, value list, so it must have an even length, or pairs[i
        /// + 1] runs past the end. For example, ("maxResults", "5") becomes the dictionary
        /// {maxResults: 5}.
        /// </summary>
        private static void AssertQuery(IRequest request, string path, params string[] pairs)
        {
            Assert.Equal("GET", request.HttpMethod);
            Assert.Equal(path, request.ResourcePath);
            Assert.Equal("2026-02-17", request.Headers["x-amz-api-version"]);
            Assert.True(request.UseQueryString);
            Assert.Null(request.ContentStream);
            var expected = new Dictionary<string, string>();
            for (int i = 0; i < pairs.Length; i += 2)
                expected[pairs[i]] = pairs[i + 1];
            // The whole dictionary is compared, so a parameter the caller does not list makes the
            // test fail, and each call lists every member that was set.
            Assert.Equal(expected, request.Parameters);
        }

        [Fact]
        public void ListFailureModeAssessmentsIsMarshalledToTheQuery()
        {
            var statuses = new List<string> { "COMPLETED", "FAILED" };
            // The expected strings show a whole-second UTC time written without a fraction and the
            // time with 250 milliseconds written with a three-digit fraction.
            var request = ListFailureModeAssessmentsRequestMarshaller.Instance.Marshall(new ListFailureModeAssessmentsRequest
            {
                AssessmentStatuses = statuses, EndedBefore = new DateTime(2026, 1, 2, 3, 4, 5, DateTimeKind.Utc), MaxResults = 10,
                NextToken = "n1", ServiceArn = "arn:svc", SortBy = "startTime", SortOrder = "DESC",
                StartedAfter = new DateTime(2025, 12, 31, 23, 0, 0, 250, DateTimeKind.Utc)
            });

            AssertQuery(request, "/v2/list-failure-mode-assessments", "endedBefore", "2026-01-02T03:04:05Z", "maxResults", "10", "nextToken", "n1",
                "serviceArn", "arn:svc", "sortBy", "startTime", "sortOrder", "DESC", "startedAfter", "2025-12-31T23:00:00.250Z");
            // The status list is left out of the pairs given to AssertQuery, because it is
            // expected in ParameterCollection under its key rather than in Parameters.
            Assert.Equal(statuses, request.ParameterCollection["assessmentStatuses"]);
        }

        [Fact]
        public void ListAssertionsAndListDependenciesAreMarshalledToTheQuery()
        {
            // Members left unset, such as NextToken here, are expected to be absent from the query
            // rather than sent empty.
            AssertQuery(ListAssertionsRequestMarshaller.Instance.Marshall(new ListAssertionsRequest { MaxResults = 5, ServiceArn = "arn:svc", Source = "USER" }),
                "/v2/list-assertions", "maxResults", "5", "serviceArn", "arn:svc", "source", "USER");

            AssertQuery(ListDependenciesRequestMarshaller.Instance.Marshall(new ListDependenciesRequest
            {
                NextToken = "n2", QueryRangeEndTime = new DateTime(2026, 2, 1, 0, 0, 0, DateTimeKind.Utc), QueryRangeGranularity = "HOUR",
                QueryRangeStartTime = new DateTime(2026, 1, 1, 0, 0, 0, DateTimeKind.Utc)
            }), "/v2/list-dependencies", "nextToken", "n2", "queryRangeEndTime", "2026-02-01T00:00:00Z", "queryRangeGranularity", "HOUR",
                "queryRangeStartTime", "2026-01-01T00:00:00Z");
        }

        /// <summary>
        /// Both a null and an empty ServiceArn are expected to throw inside Marshall, so no request
        /// is built for either.
        /// </summary>
        [Theory]
        [InlineData(null)]
        [InlineData("")]
        public void ListsWithoutTheServiceArnThrow(string arn)
        {
            Assert.Throws<AmazonResiliencehubv2Exception>(() => ListFailureModeAssessmentsRequestMarshaller.Instance.Marshall(new ListFailureModeAssessmentsRequest { ServiceArn = arn }));
            Assert.Throws<AmazonResiliencehubv2Exception>(() => ListAssertionsRequestMarshaller.Instance.Marshall(new ListAssertionsRequest { ServiceArn = arn }));
        }

        [Fact]
        public void ListResponsesAreRead()
        {
            // Each empty object {} in the list still counts as one summary, which gives the count
            // of 2.
            var assessments = TestJson.Response<ListFailureModeAssessmentsResponse>(ListFailureModeAssessmentsResponseUnmarshaller.Instance,
                "{\"assessmentSummaries\":[{},{\"id\":\"a\"}],\"nextToken\":\"n\"}");
            Assert.Equal(2, assessments.AssessmentSummaries.Count);
            Assert.Equal("n", assessments.NextToken);

            // An explicit JSON null for nextToken is expected to leave NextToken null.
            var assertions = TestJson.Response<ListAssertionsResponse>(ListAssertionsResponseUnmarshaller.Instance, "{\"assertions\":[{}],\"nextToken\":null}");
            Assert.Single(assertions.Assertions);
            Assert.Null(assertions.NextToken);

            var dependencies = TestJson.Response<ListDependenciesResponse>(ListDependenciesResponseUnmarshaller.Instance, "{\"dependencySummaries\":[{},{},{}]}");
            Assert.Equal(3, dependencies.DependencySummaries.Count);
        }

        [Theory]
        [InlineData("DeleteService", "/v2/delete-service", "{\"serviceArn\":\"arn:svc\"}")]
        [InlineData("DeleteServiceFunction", "/v2/delete-service-function", "{\"serviceArn\":\"arn:svc\",\"serviceFunctionId\":\"fn-1\"}")]
        [InlineData("DeleteServiceFunctionResources", "/v2/delete-service-function-resources", "{\"resources\":[\"r1\",\"r2\"],\"serviceArn\":\"arn:svc\",\"serviceFunctionId\":\"fn-1\"}")]
        [InlineData("DeleteSystem", "/v2/delete-system", "{\"systemArn\":\"arn:sys\"}")]
        public void DeleteRequestsAreMarshalledToTheirBodies(string operation, string path, string body)
        {
            // The operation name picks the marshaller, and the default arm covers DeleteSystem.
            IRequest request = operation switch
            {
                "DeleteService" => DeleteServiceRequestMarshaller.Instance.Marshall(new DeleteServiceRequest { ServiceArn = "arn:svc" }),
                "DeleteServiceFunction" => DeleteServiceFunctionRequestMarshaller.Instance.Marshall(new DeleteServiceFunctionRequest { ServiceArn = "arn:svc", ServiceFunctionId = "fn-1" }),
                "DeleteServiceFunctionResources" => DeleteServiceFunctionResourcesRequestMarshaller.Instance.Marshall(new DeleteServiceFunctionResourcesRequest
                    { Resources = { "r1", "r2" }, ServiceArn = "arn:svc", ServiceFunctionId = "fn-1" }),
                _ => DeleteSystemRequestMarshaller.Instance.Marshall(new DeleteSystemRequest { SystemArn = "arn:sys" }),
            };

            Assert.Equal("POST", request.HttpMethod);
            Assert.Equal(path, request.ResourcePath);
            Assert.Equal("application/json", request.Headers["Content-Type"]);
            Assert.Equal("2026-02-17", request.Headers["x-amz-api-version"]);
            // Parse rewinds the content stream to position 0 before reading, and GetRawText gives
            // the element's own text, so member order and formatting are compared as well as the
            // values.
            Assert.Equal(body, TestJson.Parse(request.ContentStream).GetRawText());
        }

        [Fact]
        public void DeleteResponsesAreRead()
        {
            Assert.Equal("arn:svc", TestJson.Response<DeleteServiceResponse>(DeleteServiceResponseUnmarshaller.Instance, "{\"serviceArn\":\"arn:svc\"}").ServiceArn);
            Assert.Equal("fn-1", TestJson.Response<DeleteServiceFunctionResponse>(DeleteServiceFunctionResponseUnmarshaller.Instance, "{\"serviceFunctionId\":\"fn-1\"}").ServiceFunctionId);
            // The policyArn nested inside "x" must be skipped, so only the top-level value reaches
            // PolicyArn.
            Assert.Equal("arn:pol", TestJson.Response<DeletePolicyResponse>(DeletePolicyResponseUnmarshaller.Instance, "{\"x\":{\"policyArn\":\"no\"},\"policyArn\":\"arn:pol\"}").PolicyArn);

            var resources = TestJson.Response<DeleteServiceFunctionResourcesResponse>(DeleteServiceFunctionResourcesResponseUnmarshaller.Instance,
                "{\"resources\":[\"r1\"],\"serviceArn\":\"arn:svc\",\"serviceFunctionId\":\"fn-1\"}");
            Assert.Equal(new List<string> { "r1" }, resources.Resources);
            Assert.Equal("arn:svc", resources.ServiceArn);
            Assert.Equal("fn-1", resources.ServiceFunctionId);
        }

        [Theory]
        [InlineData("AccessDeniedException", typeof(AccessDeniedException))]
        [InlineData("ConflictException", typeof(ConflictException))]
        [InlineData("InternalServerException", typeof(InternalServerException))]
        [InlineData("ResourceNotFoundException", typeof(ResourceNotFoundException))]
        [InlineData("ValidationException", typeof(ValidationException))]
        [InlineData("ThrottlingException", typeof(AmazonResiliencehubv2Exception))]
        public void ErrorCodesBecomeTheirExceptions(string code, Type expected)
        {
            // The __type value carries a "svc#" prefix, and ErrorCode is expected without it. The
            // request id is taken from the x-amzn-RequestId header, and a 400 answer is expected
            // to be a Sender error. ThrottlingException has no class of its own here, so it falls
            // back to the base exception.
            var error = TestJson.Error(DeleteServiceResponseUnmarshaller.Instance, HttpStatusCode.BadRequest,
                "{\"__type\":\"svc#" + code + "\",\"message\":\"no\"}", "x-amzn-RequestId", "req-2");
            Assert.IsType(expected, error);
            Assert.Equal(code, error.ErrorCode);
            Assert.Equal("no", error.Message);
            Assert.Equal("req-2", error.RequestId);
            Assert.Equal(ErrorType.Sender, error.ErrorType);
        }

        [Fact]
        public void ListOperationsLeaveConflictToTheBaseException()
        {
            // The list unmarshallers are expected to turn a ConflictException code into the base
            // exception but still map ResourceNotFoundException. The DeletePolicy unmarshaller
            // maps the same Conflict answer to ConflictException, so the codes each unmarshaller
            // knows differ by operation.
            JsonResponseUnmarshaller[] lists = { ListFailureModeAssessmentsResponseUnmarshaller.Instance, ListAssertionsResponseUnmarshaller.Instance, ListDependenciesResponseUnmarshaller.Instance };
            foreach (var unmarshaller in lists)
            {
                Assert.IsType<AmazonResiliencehubv2Exception>(TestJson.Error(unmarshaller, HttpStatusCode.Conflict, "{\"code\":\"ConflictException\"}"));
                Assert.IsType<ResourceNotFoundException>(TestJson.Error(unmarshaller, HttpStatusCode.NotFound, "{\"code\":\"ResourceNotFoundException\"}"));
            }
            Assert.IsType<ConflictException>(TestJson.Error(DeletePolicyResponseUnmarshaller.Instance, HttpStatusCode.Conflict, "{\"code\":\"ConflictException\"}"));
        }

        [Fact]
        public void InputSourceIsRead()
        {
            // The unknown member "more", holding an array, must be skipped without failing.
            var source = TestJson.Read(InputSourceUnmarshaller.Instance, "{\"identifier\":\"id-1\",\"type\":\"TEMPLATE\",\"more\":[1]}");
            Assert.Equal("id-1", source.Identifier);
            // Assert.Same requires the unmarshaller to return the very instance that FindValue
            // gives for that string, not an equal copy.
            Assert.Same(InputSourceType.FindValue("TEMPLATE"), source.Type);
            // A JSON null for the whole structure is expected to give null rather than an empty
            // InputSource.
            Assert.Null(TestJson.Read(InputSourceUnmarshaller.Instance, "null"));
        }
    }
}
