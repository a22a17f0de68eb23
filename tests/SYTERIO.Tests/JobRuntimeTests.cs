/*
 * Checks the job runtime marshallers and unmarshallers directly, without a server. CompleteRollout
 * is a JSON request, while Sample and SampleWithResponseStream carry raw bodies. TestJson builds
 * unmarshaller contexts from a body plus an optional status and headers, and parses request bodies
 * back into JSON for comparison. The tests also show a missing client token being filled at
 * marshalling time, the difference between a copied and a handed-over response stream, and how
 * error codes map to exceptions for each operation.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using Amazon.SagemakerJobRuntime;
using Amazon.SagemakerJobRuntime.Model;
using Amazon.SagemakerJobRuntime.Model.Internal.MarshallTransformations;
using Xunit;

namespace SYTERIO.Tests
{
    public class JobRuntimeTests
    {
        [Fact]
        public void CompleteRolloutIsMarshalledAndItsEmptyResponseRead()
        {
            // JobArn goes to a header rather than the body, so the body holds only the other three
            // members.
            var request = CompleteRolloutRequestMarshaller.Instance.Marshall(new CompleteRolloutRequest
            {
                ClientToken = "tok", JobArn = "arn:job", Status = RolloutStatus.FindValue("SUCCEEDED"), TrajectoryId = "t-1"
            });

            Assert.Equal("POST", request.HttpMethod);
            Assert.Equal("/complete-rollout", request.ResourcePath);
            Assert.Equal("application/json", request.Headers["Content-Type"]);
            Assert.Equal("2026-02-01", request.Headers["x-amz-api-version"]);
            Assert.Equal("arn:job", request.Headers["X-Amzn-SageMaker-Job-Arn"]);
            // The body is compared as raw text, which also fixes the key order.
            Assert.Equal("{\"ClientToken\":\"tok\",\"Status\":\"SUCCEEDED\",\"TrajectoryId\":\"t-1\"}", TestJson.Parse(request.ContentStream).GetRawText());

            // An empty answer body must still yield a response object.
            Assert.NotNull(TestJson.Response<CompleteRolloutResponse>(CompleteRolloutResponseUnmarshaller.Instance, ""));
        }

        [Fact]
        public void CompleteRolloutWithoutAClientTokenSendsANewGuid()
        {
            // With nothing set, the marshaller generates a GUID for ClientToken itself. That makes
            // it the only body member, and no JobArn header is added.
            var request = CompleteRolloutRequestMarshaller.Instance.Marshall(new CompleteRolloutRequest());
            var body = TestJson.Parse(request.ContentStream);

            Assert.True(Guid.TryParse(body.GetProperty("ClientToken").GetString(), out _));
            Assert.Single(body.EnumerateObject());
            Assert.False(request.Headers.ContainsKey("X-Amzn-SageMaker-Job-Arn"));
        }

        [Fact]
        public void SampleWithResponseStreamSendsTheRawBodyAndHandsOverTheAnswerStream()
        {
            var body = new MemoryStream(Encoding.UTF8.GetBytes("input"));
            // The position starts at the end of the five bytes. The marshaller must rewind the
            // stream to 0 and still report the full length of 5.
            body.Position = 5;
            var request = SampleWithResponseStreamRequestMarshaller.Instance.Marshall(new SampleWithResponseStreamRequest { Body = body, JobArn = "arn:job", TrajectoryId = "t-1" });

            Assert.Equal("POST", request.HttpMethod);
            Assert.Equal("/sample-with-response-stream", request.ResourcePath);
            // The caller's stream is attached as is, not copied.
            Assert.Same(body, request.ContentStream);
            Assert.Equal(0, body.Position);
            Assert.Equal("5", request.Headers["Content-Length"]);
            Assert.Equal("application/octet-stream", request.Headers["Content-Type"]);
            Assert.Equal("arn:job", request.Headers["X-Amzn-SageMaker-Job-Arn"]);
            Assert.Equal("t-1", request.Headers["X-Amzn-SageMaker-Trajectory-Id"]);
            // With no body at all, Content-Length is 0.
            Assert.Equal("0", SampleWithResponseStreamRequestMarshaller.Instance.Marshall(new SampleWithResponseStreamRequest()).Headers["Content-Length"]);

            // The unmarshaller hands the context's own stream to Body, so the context must stay
            // open while Body is read. The using block disposes it afterwards.
            Assert.True(SampleWithResponseStreamResponseUnmarshaller.Instance.HasStreamingProperty);
            using (var context = TestJson.Context("chunk", new Answer(HttpStatusCode.OK, "Content-Type", "application/jsonlines")))
            {
                var response = (SampleWithResponseStreamResponse)SampleWithResponseStreamResponseUnmarshaller.Instance.Unmarshall(context);
                Assert.Same(context.Stream, response.Body);
                Assert.Equal("chunk", new StreamReader(response.Body).ReadToEnd());
                Assert.Equal("application/jsonlines", response.ContentType);
            }
        }

        [Fact]
        public void SampleResponseCopiesTheBody()
        {
            // Unlike the streaming operation, Sample copies the answer into its own stream,
            // rewound to 0.
            var response = TestJson.Response<SampleResponse>(SampleResponseUnmarshaller.Instance, "sampled", new Answer(HttpStatusCode.OK, "Content-Type", "text/plain"));
            Assert.Equal("sampled", Encoding.UTF8.GetString(response.Body.ToArray()));
            Assert.Equal(0, response.Body.Position);
            Assert.Equal("text/plain", response.ContentType);

            // An empty answer leaves both Body and ContentType null.
            var empty = TestJson.Response<SampleResponse>(SampleResponseUnmarshaller.Instance, "");
            Assert.Null(empty.Body);
            Assert.Null(empty.ContentType);
        }

        /// <summary>
        /// The code InternalServiceError maps to InternalServiceErrorException. The exception's own
        /// name used as a code is unknown and falls back to the base type.
        /// </summary>
        [Theory]
        [InlineData("AccessDeniedException", typeof(AccessDeniedException))]
        [InlineData("ConflictException", typeof(ConflictException))]
        [InlineData("InternalServiceError", typeof(InternalServiceErrorException))]
        [InlineData("ResourceNotFoundException", typeof(ResourceNotFoundException))]
        [InlineData("ServiceQuotaExceededException", typeof(ServiceQuotaExceededException))]
        [InlineData("ThrottlingException", typeof(ThrottlingException))]
        [InlineData("ValidationException", typeof(ValidationException))]
        [InlineData("InternalServiceErrorException", typeof(AmazonSagemakerJobRuntimeException))]
        public void ErrorCodesBecomeTheirExceptions(string code, Type expected)
        {
            var error = TestJson.Error(CompleteRolloutResponseUnmarshaller.Instance, HttpStatusCode.BadRequest,
                "{\"__type\":\"svc#" + code + "\",\"message\":\"no\"}", "x-amzn-RequestId", "req-3");
            Assert.IsType(expected, error);
            Assert.Equal(code, error.ErrorCode);
            Assert.Equal("no", error.Message);
            Assert.Equal("req-3", error.RequestId);
            Assert.Equal(HttpStatusCode.BadRequest, error.StatusCode);
        }

        [Fact]
        public void SampleOperationsLeaveConflictToTheBaseException()
        {
            // The Sample operations do not map ConflictException, so that code gives the base
            // type, while throttling and internal-service errors still map to their own types.
            Assert.IsType<AmazonSagemakerJobRuntimeException>(TestJson.Error(SampleResponseUnmarshaller.Instance, HttpStatusCode.Conflict, "{\"code\":\"ConflictException\"}"));
            Assert.IsType<AmazonSagemakerJobRuntimeException>(TestJson.Error(SampleWithResponseStreamResponseUnmarshaller.Instance, HttpStatusCode.Conflict, "{\"code\":\"ConflictException\"}"));
            Assert.IsType<ThrottlingException>(TestJson.Error(SampleResponseUnmarshaller.Instance, HttpStatusCode.TooManyRequests, "{\"code\":\"ThrottlingException\"}"));
            Assert.IsType<InternalServiceErrorException>(TestJson.Error(SampleWithResponseStreamResponseUnmarshaller.Instance, HttpStatusCode.InternalServerError, "{\"code\":\"InternalServiceError\"}"));
        }
    }
}
