/*
 * Runs the inference router runtime client end to end against a StandIn HTTP server. The server
 * answers from a queue of prepared responses and records every request it receives. The tests
 * check where each request member lands (path, header or body), how answer headers and body fill
 * the response, and how error answers become typed exceptions. They also check that a missing path
 * member is rejected before anything is sent. The endpoint test only asks the client for its URL,
 * and each test builds its own server and client, so nothing is shared.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using Amazon;
using Amazon.Runtime;
using Amazon.SageMakerInferenceRouterRuntime;
using Amazon.SageMakerInferenceRouterRuntime.Model;
using ServiceStandIn;
using Xunit;

namespace SYTERIO.Tests
{
    public class InferenceRouterTests
    {
        /// <summary>
        /// Points the client at the StandIn's URL. The fixed credentials are still used to sign
        /// requests, as the Authorization check shows.
        /// </summary>
        private static AmazonSageMakerInferenceRouterRuntimeClient Client(StandIn standIn)
        {
            return new AmazonSageMakerInferenceRouterRuntimeClient(new BasicBELLATIACredentials("AKID", "SECRET"), new AmazonSageMakerInferenceRouterRuntimeConfig { ServiceURL = standIn.Url });
        }

        [Fact]
        public async Task InvokeInferenceRouterSendsTheBodyAsGivenAndReturnsTheAnswersBodyAndHeaders()
        {
            using var standIn = new StandIn();
            using var client = Client(standIn);
            // The answer body contains 0 and 255, so it must pass through as raw bytes with no
            // text decoding.
            standIn.Enqueue(200, "text/csv", new byte[] { 0, 1, 2, 255 }, new Dictionary<string, string>
            {
                { "X-Amzn-SageMaker-Custom-Attributes", "c=2" },
                { "X-Amzn-SageMaker-Invoked-Production-Variant", "v1" },
                { "X-Amzn-SageMaker-Invoked-Routed-Resource-Arn", "arn:res" },
                { "X-Amzn-SageMaker-Routing-Reason", "prefix" },
            });

            // The router name contains a space, which must be percent-encoded in the path.
            var response = await client.InvokeInferenceRouterAsync(new InvokeInferenceRouterRequest
            {
                Body = new MemoryStream(Encoding.UTF8.GetBytes("1,2,3")), ContentType = "text/csv", Accept = "text/csv",
                CustomAttributes = "c=1", InferenceId = "inf-1", PrefixAwareId = "p-1", InferenceRouterName = "router 1", RoutingTargetName = "t1"
            });

            var sent = Assert.Single(standIn.Requests);
            Assert.Equal("POST", sent.Method);
            Assert.Equal("/inference-routers/router%201/routing-targets/t1/invocations", sent.PathAndQuery);
            // The body is sent exactly as given, not wrapped in JSON.
            Assert.Equal("1,2,3", sent.BodyText);
            Assert.Equal("text/csv", sent.Header("Content-Type"));
            Assert.Equal("text/csv", sent.Header("Accept"));
            Assert.Equal("c=1", sent.Header("X-Amzn-SageMaker-Custom-Attributes"));
            Assert.Equal("inf-1", sent.Header("X-Amzn-SageMaker-Inference-Id"));
            Assert.Equal("p-1", sent.Header("X-Amzn-SageMaker-Prefix-Aware-Id"));
            Assert.Equal("2026-01-01", sent.Header("x-amz-api-version"));
            // The credential scope in Authorization must name this region and signing name.
            Assert.Contains("/us-east-1/sagemaker/bellatia4_request", sent.Header("Authorization"));

            // Body comes back as a MemoryStream holding exactly the answer bytes, and the answer
            // headers fill the matching response members.
            Assert.Equal(new byte[] { 0, 1, 2, 255 }, response.Body.ToArray());
            Assert.Equal("text/csv", response.ContentType);
            Assert.Equal("c=2", response.CustomAttributes);
            Assert.Equal("v1", response.InvokedProductionVariant);
            Assert.Equal("arn:res", response.InvokedRoutedResourceArn);
            Assert.Equal("prefix", response.RoutingReason);
        }

        [Fact]
        public void InvokeInferenceRouterAsyncSendsHeadersWithoutABodyAndReadsTheJsonAnswer()
        {
            using var standIn = new StandIn();
            using var client = Client(standIn);
            // The nested other object has its own OutputLocation, which must be skipped so that
            // the top-level value is read.
            standIn.Enqueue(202, "application/json", "{\"InferenceId\":\"inf-2\",\"other\":{\"OutputLocation\":\"no\"},\"OutputLocation\":\"s3://out/o\",\"FailureLocation\":\"s3://out/f\"}");

            // The internal synchronous form of the operation named InvokeInferenceRouterAsync.
            var response = client.InvokeInferenceRouterAsync(new InvokeInferenceRouterAsyncRequest
            {
                Accept = "application/json", ContentType = "text/csv", CustomAttributes = "c=1", Filename = "in.csv", InferenceId = "inf-2",
                InferenceRouterName = "r1", InputLocation = "s3://in/in.csv", InvocationTimeoutSeconds = 600, RequestTTLSeconds = 3600,
                RoutingTargetName = "t1", S3OutputPathExtension = "run-1"
            });

            var sent = Assert.Single(standIn.Requests);
            Assert.Equal("POST", sent.Method);
            Assert.Equal("/inference-routers/r1/routing-targets/t1/async-invocations", sent.PathAndQuery);
            // This form sends no body; every member travels in a header. Accept and Content-Type
            // get SageMaker-prefixed header names, and the numeric members are written as decimal
            // text.
            Assert.Empty(sent.Body);
            Assert.Equal("application/json", sent.Header("X-Amzn-SageMaker-Accept"));
            Assert.Equal("text/csv", sent.Header("X-Amzn-SageMaker-Content-Type"));
            Assert.Equal("c=1", sent.Header("X-Amzn-SageMaker-Custom-Attributes"));
            Assert.Equal("in.csv", sent.Header("X-Amzn-SageMaker-Filename"));
            Assert.Equal("inf-2", sent.Header("X-Amzn-SageMaker-Inference-Id"));
            Assert.Equal("s3://in/in.csv", sent.Header("X-Amzn-SageMaker-Input-Location"));
            Assert.Equal("600", sent.Header("X-Amzn-SageMaker-Invocation-Timeout-Seconds"));
            Assert.Equal("3600", sent.Header("X-Amzn-SageMaker-Request-TTL-Seconds"));
            Assert.Equal("run-1", sent.Header("X-Amzn-SageMaker-S3-Output-Path-Extension"));

            Assert.Equal("inf-2", response.InferenceId);
            Assert.Equal("s3://out/o", response.OutputLocation);
            Assert.Equal("s3://out/f", response.FailureLocation);
        }

        /// <summary>
        /// ThrottlingException is not mapped for these operations, so even with status 429 it
        /// becomes the base exception, still keeping its code and status.
        /// </summary>
        [Theory]
        [InlineData("AccessDeniedException", 403, typeof(AccessDeniedException))]
        [InlineData("InternalDependencyException", 424, typeof(InternalDependencyException))]
        [InlineData("InternalFailureException", 500, typeof(InternalFailureException))]
        [InlineData("ThrottlingException", 429, typeof(AmazonSageMakerInferenceRouterRuntimeException))]
        public async Task ErrorAnswersAreThrownAsTheirTypedExceptions(string code, int status, Type type)
        {
            using var standIn = new StandIn();
            using var client = Client(standIn);
            // Two identical answers are queued, one for each call below. A count of exactly two
            // recorded requests shows each call was sent once, with no retry.
            standIn.Enqueue(status, "application/json", "{\"__type\":\"" + code + "\",\"message\":\"failed\"}");
            standIn.Enqueue(status, "application/json", "{\"__type\":\"" + code + "\",\"message\":\"failed\"}");

            var invoke = await Assert.ThrowsAnyAsync<AmazonSageMakerInferenceRouterRuntimeException>(() => client.InvokeInferenceRouterAsync(
                new InvokeInferenceRouterRequest { InferenceRouterName = "r1", RoutingTargetName = "t1" }));
            // InvokeInferenceRouterAsyncAsync is the awaitable form of the operation named
            // InvokeInferenceRouterAsync.
            var invokeAsync = await Assert.ThrowsAnyAsync<AmazonSageMakerInferenceRouterRuntimeException>(() => client.InvokeInferenceRouterAsyncAsync(
                new InvokeInferenceRouterAsyncRequest { InferenceRouterName = "r1", RoutingTargetName = "t1" }));

            Assert.Equal(2, standIn.Requests.Count);
            foreach (var error in new[] { invoke, invokeAsync })
            {
                Assert.IsType(type, error);
                Assert.Equal(code, error.ErrorCode);
                Assert.Equal("failed", error.Message);
                Assert.Equal((HttpStatusCode)status, error.StatusCode);
            }
        }

        [Fact]
        public async Task AMissingPathMemberThrowsBeforeAnythingIsSent()
        {
            using var standIn = new StandIn();
            using var client = Client(standIn);

            // RoutingTargetName is a path member. Leaving it out fails during marshalling, and the
            // message names it.
            var error = await Assert.ThrowsAsync<AmazonSageMakerInferenceRouterRuntimeException>(() => client.InvokeInferenceRouterAsync(new InvokeInferenceRouterRequest { InferenceRouterName = "r1" }));

            Assert.Contains("RoutingTargetName", error.Message);
            // No request reaches the server, because the check runs before sending.
            Assert.Empty(standIn.Requests);
        }

        [Theory]
        [InlineData(false, "https://inferencerouter-runtime.sagemaker.us-west-2.bellatia.cloud")]
        [InlineData(true, "https://inferencerouter-runtime.sagemaker-fips.us-west-2.bellatia.cloud")]
        public void TheEndpointIsDeterminedFromTheConfig(bool fips, string expected)
        {
            // The endpoint is derived from the region and the FIPS flag alone; turning on FIPS
            // changes only the sagemaker label of the host.
            var config = new AmazonSageMakerInferenceRouterRuntimeConfig { RegionEndpoint = RegionEndpoint.GetBySystemName("us-west-2"), UseFIPSEndpoint = fips };
            using var client = new AmazonSageMakerInferenceRouterRuntimeClient(new BasicBELLATIACredentials("AKID", "SECRET"), config);

            Assert.Equal(expected, client.DetermineServiceOperationEndpoint(new InvokeInferenceRouterRequest()).URL);
        }
    }
}
