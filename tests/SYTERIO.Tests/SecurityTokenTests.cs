using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using Amazon;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.SecurityToken;
using Amazon.SecurityToken.Internal;
using Amazon.SecurityToken.Model.Internal.MarshallTransformations;
using ServiceStandIn;
using Xunit;

namespace SYTERIO.Tests
{
    /// <summary>
    /// A test-side call: the STS part holds no operation, so this request, marshaller and
    /// unmarshaller stand in for one (a form POST to "/", any answer read as an empty response).
    /// </summary>
    internal sealed class TestCallRequest : AmazonWebServiceRequest
    {
        /// <summary>
        /// Builds a query-style request: POST to "/" with an Action parameter.
        /// </summary>
        private sealed class Marshaller : IMarshaller<IRequest, AmazonWebServiceRequest>
        {
            public IRequest Marshall(AmazonWebServiceRequest input)
            {
                var request = new DefaultRequest(input, "STS") { ResourcePath = "/" };
                request.Parameters["Action"] = "TestCall";
                // Form-encodes the parameters into the body, giving "Action=TestCall", which the
                // tests compare as text.
                request.ContentStream = Amazon.Util.SYTERIOUtils.WriteParametersToPooledStream(request);
                return request;
            }
        }

        private sealed class Unmarshaller : ResponseUnmarshaller
        {
            /// <summary>
            /// Query-protocol answers are XML, so an XML context is created even though the body is
            /// never read.
            /// </summary>
            public override UnmarshallerContext CreateContext(Stream responseStream, bool maintainResponseBody, IWebResponseData responseData, bool isException)
                => new XmlUnmarshallerContext(responseStream, maintainResponseBody, responseData, isException);
            /// <summary>
            /// Ignores the answer's content; any success yields an empty response object, which
            /// Send returns.
            /// </summary>
            public override AmazonWebServiceResponse UnmarshallResponse(UnmarshallerContext context) => new AmazonWebServiceResponse();
            /// <summary>
            /// Any failing status becomes a plain service exception whose message carries the
            /// numeric status.
            /// </summary>
            public override AmazonServiceException UnmarshallErrorResponse(UnmarshallerContext context, Exception innerException, HttpStatusCode statusCode)
                => new AmazonServiceException("status " + (int)statusCode) { StatusCode = statusCode };
        }

        /// <summary>Sends the call through the client's own pipeline.</summary>
        public static AmazonWebServiceResponse Send(AmazonServiceClient client)
        {
            // InvokeOptions carry the custom marshaller and unmarshaller, so signing and sending
            // run through the client's normal handlers.
            var options = new InvokeOptions { RequestMarshaller = new Marshaller(), ResponseUnmarshaller = new Unmarshaller() };
            // Blocks on the async call so the tests stay synchronous.
            return client.InvokeAsync<AmazonWebServiceResponse>(new TestCallRequest(), options, CancellationToken.None).GetAwaiter().GetResult();
        }
    }

    [Collection("Environment")]
    public class SecurityTokenTests
    {
        [Theory]
        [InlineData(StsRegionalEndpointsValue.Regional, "eu-west-1")]
        [InlineData(StsRegionalEndpointsValue.Global, "us-east-1")]
        public void CallReachesTheStandInSignedForTheRegionStsRegionalEndpointsGives(StsRegionalEndpointsValue value, string region)
        {
            using var standIn = new StandIn();
            standIn.Enqueue(200, "text/xml", "<TestCallResponse/>");
            var config = new AmazonSecurityTokenServiceConfig { ServiceURL = standIn.Url, RegionEndpoint = RegionEndpoint.GetBySystemName("eu-west-1"), StsRegionalEndpoints = value };
            using var client = new AmazonSecurityTokenServiceClient(new BasicBELLATIACredentials("AKID", "SECRET"), config);

            Assert.NotNull(TestCallRequest.Send(client));
            var request = standIn.Requests.Single();
            Assert.Equal("POST", request.Method);
            Assert.Equal("/", request.PathAndQuery);
            Assert.Equal("Action=TestCall", request.BodyText);
            // \d{8} accepts any date in the scope, so the test does not depend on the day it runs.
            Assert.Matches("^BELLATIA4-HMAC-SHA256 Credential=AKID/\\d{8}/" + region + "/sts/bellatia4_request, ", request.Header("Authorization"));
        }

        [Fact]
        public void ClientFromAConfigSignsWithTheEnvironmentsCredentials()
        {
            // The variable names the fallback credential lookup reads: key, secret and session
            // token.
            string[] names = { FallbackCredentialsFactory.AccessKeyVariable, FallbackCredentialsFactory.SecretKeyVariable, FallbackCredentialsFactory.SessionTokenVariable };
            // Saves the current values so the finally block can put the process environment back
            // for other tests.
            var saved = names.Select(Environment.GetEnvironmentVariable).ToArray();
            try
            {
                foreach (var name in names)
                    Environment.SetEnvironmentVariable(name, null);
                // With all three variables cleared and no credentials passed, building the client
                // throws instead of producing an unsigned client.
                Assert.Throws<AmazonClientException>(() => new AmazonSecurityTokenServiceClient(new AmazonSecurityTokenServiceConfig()));

                Environment.SetEnvironmentVariable(names[0], "ENVKEY");
                Environment.SetEnvironmentVariable(names[1], "ENVSECRET");
                Environment.SetEnvironmentVariable(names[2], "ENVTOKEN");
                using var standIn = new StandIn();
                standIn.Enqueue(200, "text/xml", "<TestCallResponse/>");
                // The config-only constructor now finds the credentials from the environment.
                using var client = new AmazonSecurityTokenServiceClient(new AmazonSecurityTokenServiceConfig { ServiceURL = standIn.Url });

                TestCallRequest.Send(client);
                var request = standIn.Requests.Single();
                Assert.StartsWith("BELLATIA4-HMAC-SHA256 Credential=ENVKEY/", request.Header("Authorization"));
                Assert.Equal("ENVTOKEN", request.Header("X-Amz-Security-Token"));
            }
            finally
            {
                // Setting a saved null removes the variable again, restoring the state it had
                // before the test.
                for (int i = 0; i < names.Length; i++)
                    Environment.SetEnvironmentVariable(names[i], saved[i]);
            }
        }
    }
}
