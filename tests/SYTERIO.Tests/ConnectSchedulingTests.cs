/*
 * Checks the Connect Scheduling client against a StandIn that serves queued answers and records
 * each request it receives. Each test builds a client whose ServiceURL points at the StandIn (or
 * at a fixed address for endpoint checks), queues an answer, and calls one operation. It then
 * checks the recorded request, the decoded response or exception, or the endpoint the config
 * resolves to. The endpoint tests never send a request; they only ask the client which URL an
 * operation would use.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Threading.Tasks;
using Amazon;
using Amazon.ConnectScheduling;
using Amazon.ConnectScheduling.Model;
using Amazon.Runtime;
using Amazon.SageMakerInferenceRouterRuntime;
using ServiceStandIn;
using Xunit;

namespace SYTERIO.Tests
{
    public class ConnectSchedulingTests
    {
        /// <summary>
        /// The client uses fixed credentials and takes only the StandIn's URL as ServiceURL, with
        /// no RegionEndpoint, so every call goes to the StandIn. The signing scope checked in
        /// EachOperationIsSentAndItsAnswerRead comes from this setup.
        /// </summary>
        private static AmazonConnectSchedulingClient Client(StandIn standIn)
        {
            return new AmazonConnectSchedulingClient(new BasicBELLATIACredentials("AKID", "SECRET"), new AmazonConnectSchedulingConfig { ServiceURL = standIn.Url });
        }

        /// <summary>The static interface member is reached through a type argument.</summary>
        private static IAmazonService Create<T>(BELLATIACredentials credentials, ClientConfig config) where T : IAmazonService
        {
            // The constraint on T lets this call reach the static interface member on the concrete
            // client type. The test at the end of the file shows that a config for another service
            // makes it throw.
            return T.CreateDefaultServiceClient(credentials, config);
        }

        /// <summary>
        /// Each row names one operation with the HTTP method and path its empty request must use.
        /// Because the requests set no members, the path has no query string and no member fills a
        /// path segment.
        /// </summary>
        [Theory]
        [InlineData("ApproveTimeOff", "POST", "/time-off/approve")]
        [InlineData("CancelTimeOff", "POST", "/time-off/cancel")]
        [InlineData("CreateTimeOff", "POST", "/time-off")]
        [InlineData("GetTimeOff", "GET", "/time-off")]
        [InlineData("PutTimeOffBalance", "PUT", "/time-off-balance")]
        [InlineData("RejectTimeOff", "POST", "/time-off/reject")]
        public async Task EachOperationIsSentAndItsAnswerRead(string operation, string method, string path)
        {
            using var standIn = new StandIn();
            using var client = Client(standIn);
            // The answer holds only a field named "unknown". The call is still expected to finish
            // and return the operation's own response type.
            standIn.Enqueue(200, "application/json", "{\"unknown\":1}");

            // The default arm handles RejectTimeOff. Any other operation string would also land
            // there, and the type-name check would then fail.
            AmazonWebServiceResponse response = operation switch
            {
                "ApproveTimeOff" => await client.ApproveTimeOffAsync(new ApproveTimeOffRequest()),
                "CancelTimeOff" => await client.CancelTimeOffAsync(new CancelTimeOffRequest()),
                "CreateTimeOff" => await client.CreateTimeOffAsync(new CreateTimeOffRequest()),
                "GetTimeOff" => await client.GetTimeOffAsync(new GetTimeOffRequest()),
                "PutTimeOffBalance" => await client.PutTimeOffBalanceAsync(new PutTimeOffBalanceRequest()),
                _ => await client.RejectTimeOffAsync(new RejectTimeOffRequest()),
            };

            Assert.Equal(operation + "Response", response.GetType().Name);
            var sent = Assert.Single(standIn.Requests);
            Assert.Equal(method, sent.Method);
            Assert.Equal(path, sent.PathAndQuery);
            Assert.Equal("2026-07-16", sent.Header("x-amz-api-version"));
            // No region is configured, yet the Authorization scope must name us-east-1 and the
            // "connect" signing name.
            Assert.Contains("/us-east-1/connect/bellatia4_request", sent.Header("Authorization"));
            // No body is written for these empty requests, including the POST and PUT ones.
            Assert.Empty(sent.Body);
        }

        [Fact]
        public async Task AnErrorAnswerIsThrownAsTheServiceException()
        {
            using var standIn = new StandIn();
            using var client = Client(standIn);
            // The __type carries a prefix before '#'. The check on ErrorCode expects only
            // "ResourceNotFoundException", so the part up to and including '#' is dropped. The
            // request id comes from the x-amzn-RequestId header, not from the body.
            standIn.Enqueue(404, "application/json", "{\"__type\":\"scheduling#ResourceNotFoundException\",\"message\":\"no such time off\"}",
                new Dictionary<string, string> { { "x-amzn-RequestId", "req-1" } });

            var error = await Assert.ThrowsAsync<AmazonConnectSchedulingException>(() => client.GetTimeOffAsync(new GetTimeOffRequest()));

            Assert.Equal("GET", Assert.Single(standIn.Requests).Method);
            Assert.Equal("ResourceNotFoundException", error.ErrorCode);
            Assert.Equal("no such time off", error.Message);
            Assert.Equal("req-1", error.RequestId);
            Assert.Equal(HttpStatusCode.NotFound, error.StatusCode);
        }

        /// <summary>
        /// All rows use us-west-2. FIPS turns the host label "connect" into "connect-fips".
        /// Dual-stack puts "api." before the domain, so with both set the host is
        /// connect-fips.us-west-2.api.bellatia.cloud. A ServiceURL is returned exactly as given,
        /// here without https.
        /// </summary>
        [Theory]
        [InlineData(false, false, null, "https://connect.us-west-2.bellatia.cloud")]
        [InlineData(true, false, null, "https://connect-fips.us-west-2.bellatia.cloud")]
        [InlineData(false, true, null, "https://connect.us-west-2.api.bellatia.cloud")]
        [InlineData(true, true, null, "https://connect-fips.us-west-2.api.bellatia.cloud")]
        [InlineData(false, false, "http://127.0.0.1:8080", "http://127.0.0.1:8080")]
        public void TheEndpointIsDeterminedFromTheConfig(bool fips, bool dualStack, string serviceUrl, string expected)
        {
            var config = new AmazonConnectSchedulingConfig { RegionEndpoint = RegionEndpoint.GetBySystemName("us-west-2"), UseFIPSEndpoint = fips, UseDualstackEndpoint = dualStack, ServiceURL = serviceUrl };
            using var client = new AmazonConnectSchedulingClient(new BasicBELLATIACredentials("AKID", "SECRET"), config);

            Assert.Equal(expected, client.DetermineServiceOperationEndpoint(new GetTimeOffRequest()).URL);
        }

        [Theory]
        [InlineData(null, false, false, null, "Missing Region")]
        [InlineData("us-iso-east-1", false, true, null, "does not support DualStack")]
        [InlineData("us-west-2", true, false, "http://127.0.0.1:8080", "FIPS and custom endpoint")]
        public void AnEndpointThatCannotBeMadeThrows(string region, bool fips, bool dualStack, string serviceUrl, string message)
        {
            var config = new AmazonConnectSchedulingConfig { UseFIPSEndpoint = fips, UseDualstackEndpoint = dualStack, ServiceURL = serviceUrl };
            // The region is set only when a name is given. The null row leaves it unset, which
            // produces the "Missing Region" error.
            if (region != null)
                config.RegionEndpoint = RegionEndpoint.GetBySystemName(region);
            using var client = new AmazonConnectSchedulingClient(new BasicBELLATIACredentials("AKID", "SECRET"), config);

            var error = Assert.Throws<AmazonClientException>(() => client.DetermineServiceOperationEndpoint(new GetTimeOffRequest()));
            Assert.Contains(message, error.Message);
        }

        [Fact]
        public void CreateDefaultServiceClientMakesAClientOfTheConfigOnly()
        {
            var config = new AmazonConnectSchedulingConfig { ServiceURL = "http://127.0.0.1:8080" };

            // The returned client must hold the very config instance passed in. The next line
            // shows that a config built for a different service is refused with an
            // AmazonClientException.
            var client = Assert.IsType<AmazonConnectSchedulingClient>(Create<AmazonConnectSchedulingClient>(new BasicBELLATIACredentials("AKID", "SECRET"), config));
            Assert.Same(config, client.Config);
            Assert.Throws<AmazonClientException>(() => Create<AmazonConnectSchedulingClient>(new BasicBELLATIACredentials("AKID", "SECRET"), new AmazonSageMakerInferenceRouterRuntimeConfig()));
            // The client is not in a using block here, so it is disposed by hand after the
            // assertions.
            client.Dispose();
        }
    }
}
