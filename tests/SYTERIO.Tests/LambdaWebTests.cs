/*
 * Tests the LambdaWeb client's endpoint resolution from config, the marshalling of three get
 * operations, and the reading of responses and typed errors. The endpoint test wraps the config's
 * provider in SeenParameters, which records the parameters resolution passes in, so the test can
 * check the Region handed over even when resolution throws. The marshalling tests build requests
 * directly and inspect the path template, path resources and headers. Response and error tests
 * feed JSON through the TestJson helpers.
 */
using System;
using System.Net;
using Amazon;
using Amazon.LambdaWeb;
using Amazon.LambdaWeb.Model;
using Amazon.LambdaWeb.Model.Internal.MarshallTransformations;
using Amazon.Runtime;
using Amazon.Runtime.Endpoints;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Xunit;

namespace SYTERIO.Tests
{
    public class LambdaWebTests
    {
        /// <summary>Hands the parameters on to the service's provider and keeps the last ones.</summary>
        internal sealed class SeenParameters : IEndpointProvider
        {
            /// <summary>
            /// This is the provider the config held before wrapping; every resolution is passed on
            /// to it.
            /// </summary>
            private readonly IEndpointProvider _inner;
            public SeenParameters(IEndpointProvider inner) { _inner = inner; }
            public EndpointParameters Last { get; private set; }
            /// <summary>
            /// Last is set before the call is passed on, so it stays recorded even when the inner
            /// provider throws.
            /// </summary>
            public Endpoint ResolveEndpoint(EndpointParameters parameters) { Last = parameters; return _inner.ResolveEndpoint(parameters); }
        }

        // expected: the URL, or "!" + the start of the refusal; region: the Region the provider got.
        [Theory]
        [InlineData("us-west-2", null, null, false, false, "https://lambda.us-west-2.bellatia.cloud", "us-west-2")]
        [InlineData("us-west-2", null, null, true, false, "https://lambda-fips.us-west-2.bellatia.cloud", "us-west-2")]
        [InlineData("us-west-2", null, null, false, true, "https://lambda.us-west-2.api.bellatia.cloud", "us-west-2")]
        [InlineData("us-west-2", null, null, true, true, "https://lambda-fips.us-west-2.api.bellatia.cloud", "us-west-2")]
        [InlineData("us-iso-east-1", null, null, false, true, "!DualStack is enabled but this partition", "us-iso-east-1")]
        [InlineData("us-iso-east-1", null, null, true, true, "!FIPS and DualStack are enabled, but this partition", "us-iso-east-1")]
        [InlineData(null, "https://fn.eu-west-1.example.test/base", null, false, false, "https://fn.eu-west-1.example.test/base", "eu-west-1")]
        [InlineData(null, "http://127.0.0.1:8080", "ap-south-1", false, false, "http://127.0.0.1:8080", "ap-south-1")]
        [InlineData("us-west-2", "http://127.0.0.1:8080", null, true, false, "!Invalid Configuration: FIPS and custom endpoint", "us-west-2")]
        [InlineData("us-west-2", "http://127.0.0.1:8080", null, false, true, "!Invalid Configuration: Dualstack and custom endpoint", "us-west-2")]
        [InlineData("us-east-1-regional", null, null, false, false, "https://lambda.us-east-1.bellatia.cloud", "us-east-1")]
        [InlineData("mars-north-1", null, null, false, false, "https://lambda.mars-north-1.bellatia.cloud", "mars-north-1")]
        [InlineData(null, null, null, false, false, "!Invalid Configuration: Missing Region", null)]
        public void EndpointsAreResolvedFromTheConfig(string region, string serviceUrl, string authRegion, bool fips, bool dualStack, string expected, string expectedRegion)
        {
            // In the rows, FIPS changes the host prefix and dualstack adds an api subdomain. The
            // iso partition refuses dualstack with or without FIPS. A ServiceURL is used
            // unchanged, and its Region comes from the host name, or from AuthenticationRegion
            // when the host is an IP address. A custom URL together with FIPS or dualstack is
            // refused. "us-east-1-regional" reaches the provider as us-east-1. An unknown region
            // still follows the default host pattern, and no region with no URL is refused with a
            // null Region.
            var config = new AmazonLambdaWebConfig
            {
                RegionEndpoint = region == null ? null : RegionEndpoint.GetBySystemName(region),
                ServiceURL = serviceUrl, AuthenticationRegion = authRegion, UseFIPSEndpoint = fips, UseDualstackEndpoint = dualStack
            };
            // The wrapper reads the provider the config already built, and the config is then
            // pointed at the wrapper, so resolution goes through it.
            var seen = new SeenParameters(config.EndpointProvider);
            config.EndpointProvider = seen;
            var parameters = new ServiceOperationEndpointParameters(new GetWebFunctionRequest { FunctionName = "f" });

            // A leading "!" marks rows expected to throw, and only the start of the exception
            // message is compared.
            if (expected.StartsWith("!"))
                Assert.StartsWith(expected.Substring(1), Assert.Throws<AmazonClientException>(() => config.DetermineServiceOperationEndpoint(parameters)).Message);
            else
                Assert.Equal(expected, config.DetermineServiceOperationEndpoint(parameters).URL);
            // Region is checked for both outcomes, which works only because SeenParameters records
            // the parameters before the inner provider can throw.
            Assert.Equal(expectedRegion, seen.Last["Region"]);
        }

        [Fact]
        public void GetRequestsAreMarshalledToTheirPaths()
        {
            // FunctionName "f/1" contains a slash. ResourcePath keeps the template, and
            // PathResources holds the raw value unchanged, as the loop below checks.
            var requests = new[]
            {
                GetWebFunctionRequestMarshaller.Instance.Marshall(new GetWebFunctionRequest { FunctionName = "f/1" }),
                GetWebFunctionRevisionRequestMarshaller.Instance.Marshall(new GetWebFunctionRevisionRequest { FunctionName = "f/1", RevisionId = "r1" }),
                GetWebFunctionEndpointRequestMarshaller.Instance.Marshall(new GetWebFunctionEndpointRequest { FunctionName = "f/1", EndpointName = "e1" }),
            };
            Assert.Equal("/2025-03-07/web-functions/{functionName}", requests[0].ResourcePath);
            Assert.Equal("/2025-03-07/web-functions/{functionName}/revisions/{revisionId}", requests[1].ResourcePath);
            Assert.Equal("r1", requests[1].PathResources["{revisionId}"]);
            Assert.Equal("/2025-03-07/web-functions/{functionName}/endpoints/{endpointName}", requests[2].ResourcePath);
            Assert.Equal("e1", requests[2].PathResources["{endpointName}"]);
            foreach (var request in requests)
            {
                Assert.Equal("GET", request.HttpMethod);
                Assert.Equal("f/1", request.PathResources["{functionName}"]);
                // Here the API version header matches the path prefix.
                Assert.Equal("2025-03-07", request.Headers["x-amz-api-version"]);
                Assert.Empty(request.Parameters);
                Assert.Null(request.ContentStream);
            }
        }

        [Fact]
        public void RequestsWithoutTheirPathFieldsThrow()
        {
            // The message names the missing field. With FunctionName set, the revision and
            // endpoint requests report RevisionId and EndpointName instead.
            Assert.Equal("Request object does not have required field FunctionName set", Assert.Throws<AmazonLambdaWebException>(() =>
                GetWebFunctionRequestMarshaller.Instance.Marshall(new GetWebFunctionRequest())).Message);
            Assert.Equal("Request object does not have required field RevisionId set", Assert.Throws<AmazonLambdaWebException>(() =>
                GetWebFunctionRevisionRequestMarshaller.Instance.Marshall(new GetWebFunctionRevisionRequest { FunctionName = "f" })).Message);
            Assert.Equal("Request object does not have required field EndpointName set", Assert.Throws<AmazonLambdaWebException>(() =>
                GetWebFunctionEndpointRequestMarshaller.Instance.Marshall(new GetWebFunctionEndpointRequest { FunctionName = "f" })).Message);
        }

        [Fact]
        public void ResponsesAreRead()
        {
            // createdAt is given in epoch seconds and updatedAt as an ISO string, and both are
            // read as UTC DateTime. The "extra" object with its own state member is skipped, so
            // the top-level state is the one read.
            var function = TestJson.Response<GetWebFunctionResponse>(GetWebFunctionResponseUnmarshaller.Instance,
                "{\"createdAt\":1700000000,\"functionArn\":\"arn:f\",\"functionName\":\"f\",\"state\":\"ACTIVE\",\"stateReason\":\"ok\",\"updatedAt\":\"2025-03-07T10:00:00Z\",\"extra\":{\"state\":\"X\"}}");
            Assert.Equal(DateTime.UnixEpoch.AddSeconds(1700000000), function.CreatedAt);
            Assert.Equal(("arn:f", "f", "ACTIVE", "ok"), (function.FunctionArn, function.FunctionName, function.State.Value, function.StateReason));
            Assert.Equal(new DateTime(2025, 3, 7, 10, 0, 0, DateTimeKind.Utc), function.UpdatedAt);

            // CreatedAt and UpdatedAt are nullable here, which is why Value is read. An empty
            // object under a region key still produces a dictionary entry.
            var endpoint = TestJson.Response<GetWebFunctionEndpointResponse>(GetWebFunctionEndpointResponseUnmarshaller.Instance,
                "{\"authType\":\"NONE\",\"autoDeploymentMode\":\"AUTO\",\"createdAt\":1,\"description\":\"d\",\"domainName\":\"e.example\",\"endpointArn\":\"arn:e\"," +
                "\"endpointName\":\"e1\",\"endpointType\":\"PUBLIC\",\"functionArn\":\"arn:f\",\"regionalEndpoints\":{\"us-east-1\":{\"url\":\"u\"},\"eu-west-1\":{}}," +
                "\"regions\":[\"us-east-1\",\"eu-west-1\"],\"revisionWeights\":[{\"weight\":100}],\"scalingConfig\":{\"min\":1},\"state\":\"READY\",\"stateReason\":\"r\"," +
                "\"throttleConfig\":{},\"updateStatus\":\"DONE\",\"updateStatusReason\":\"u\",\"updatedAt\":2}");
            Assert.Equal(("NONE", "AUTO", "PUBLIC", "READY", "DONE"), (endpoint.AuthType.Value, endpoint.AutoDeploymentMode.Value, endpoint.EndpointType.Value, endpoint.State.Value, endpoint.UpdateStatus.Value));
            Assert.Equal(("d", "e.example", "arn:e", "e1", "arn:f", "r", "u"), (endpoint.Description, endpoint.DomainName, endpoint.EndpointArn, endpoint.EndpointName, endpoint.FunctionArn, endpoint.StateReason, endpoint.UpdateStatusReason));
            Assert.Equal((DateTime.UnixEpoch.AddSeconds(1), DateTime.UnixEpoch.AddSeconds(2)), (endpoint.CreatedAt.Value, endpoint.UpdatedAt.Value));
            // The keys go through a SortedSet because dictionary order is not guaranteed, while
            // Regions keeps the order it has in the JSON.
            Assert.Equal(new[] { "eu-west-1", "us-east-1" }, new System.Collections.Generic.SortedSet<string>(endpoint.RegionalEndpoints.Keys));
            Assert.Equal(new[] { "us-east-1", "eu-west-1" }, endpoint.Regions);
            Assert.Single(endpoint.RevisionWeights);
            Assert.NotNull(endpoint.ScalingConfig);
            Assert.NotNull(endpoint.ThrottleConfig);

            var settings = TestJson.Response<GetWebAccountSettingsResponse>(GetWebAccountSettingsResponseUnmarshaller.Instance,
                "{\"accountQuotas\":{\"maxFunctions\":10},\"accountUsage\":null}");
            // A JSON null for accountUsage gives null, while a present object gives a non-null
            // value.
            Assert.NotNull(settings.AccountQuotas);
            Assert.Null(settings.AccountUsage);
        }

        /// <summary>
        /// Each operation has its own set of mapped codes. The endpoint operation maps five and
        /// sends any other code to the base exception. Settings maps ThrottlingException but not
        /// ResourceNotFoundException.
        /// </summary>
        [Theory]
        [InlineData("Endpoint", "AccessDeniedException", typeof(AccessDeniedException))]
        [InlineData("Endpoint", "InternalServerException", typeof(InternalServerException))]
        [InlineData("Endpoint", "ResourceNotFoundException", typeof(ResourceNotFoundException))]
        [InlineData("Endpoint", "ThrottlingException", typeof(ThrottlingException))]
        [InlineData("Endpoint", "ValidationException", typeof(ValidationException))]
        [InlineData("Endpoint", "SomethingElse", typeof(AmazonLambdaWebException))]
        [InlineData("Function", "ResourceNotFoundException", typeof(ResourceNotFoundException))]
        [InlineData("Settings", "ThrottlingException", typeof(ThrottlingException))]
        [InlineData("Settings", "ResourceNotFoundException", typeof(AmazonLambdaWebException))]
        public void ErrorsAreTyped(string operation, string code, Type expected)
        {
            // Any operation other than "Endpoint" or "Function" uses the account settings
            // unmarshaller.
            JsonResponseUnmarshaller unmarshaller = operation == "Endpoint" ? GetWebFunctionEndpointResponseUnmarshaller.Instance
                : operation == "Function" ? GetWebFunctionResponseUnmarshaller.Instance : GetWebAccountSettingsResponseUnmarshaller.Instance;

            // The request id comes from the x-amzn-RequestId header and the code from the __type
            // member of the body.
            var error = TestJson.Error(unmarshaller, HttpStatusCode.BadRequest, "{\"__type\":\"" + code + "\",\"message\":\"m\"}", "x-amzn-RequestId", "req-1");

            Assert.IsType(expected, error);
            Assert.Equal((code, "m", "req-1", HttpStatusCode.BadRequest), (error.ErrorCode, error.Message, error.RequestId, error.StatusCode));
        }
    }
}
