/*
 * Tests the training-session runtime's generated marshallers and unmarshallers directly, without a
 * network. Request marshallers are checked for method, resource path, path resources, headers and
 * body. Response unmarshallers are fed JSON or raw text through TestJson helpers, including error
 * answers mapped to typed exceptions. Structure marshallers and unmarshallers are round-tripped in
 * isolation, covering optional members, nested lists, Document values, and non-finite doubles
 * written as strings.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using Amazon.Runtime.Documents;
using Amazon.Runtime.Internal;
using Amazon.SageMakerTrainingSessionRuntime;
using Amazon.SageMakerTrainingSessionRuntime.Model;
using Amazon.SageMakerTrainingSessionRuntime.Model.Internal.MarshallTransformations;
using Xunit;

namespace SYTERIO.Tests
{
    /// <summary>
    /// Needs no shared state; each test builds its own requests and contexts.
    /// </summary>
    public class TrainingSessionTests
    {
        [Fact]
        public void ExecuteTrainingOperationIsMarshalledAndItsResponseRead()
        {
            var request = ExecuteTrainingOperationRequestMarshaller.Instance.Marshall(new ExecuteTrainingOperationRequest
            {
                ClientToken = "tok", OperationConfig = new OperationConfig { SaveWeightsConfig = new SaveWeightsConfig { MergeWeights = true } }, SequenceNumber = 3, TrainingSessionName = "s1"
            });

            Assert.Equal("POST", request.HttpMethod);
            // The path keeps its placeholder; the session name is stored separately in
            // PathResources and substituted later.
            Assert.Equal("/v1/training-sessions/{trainingSessionName}/operations", request.ResourcePath);
            Assert.Equal("s1", request.PathResources["{trainingSessionName}"]);
            Assert.Equal("application/json", request.Headers["Content-Type"]);
            Assert.Equal("2025-02-10", request.Headers["x-amz-api-version"]);
            // The body holds only the non-path members; TrainingSessionName goes into the path,
            // not the JSON.
            Assert.Equal("{\"clientToken\":\"tok\",\"operationConfig\":{\"saveWeightsConfig\":{\"mergeWeights\":true}},\"sequenceNumber\":3}", TestJson.Parse(request.ContentStream).GetRawText());
            // An empty request lacks the required path member, so marshalling throws the service
            // exception.
            Assert.Throws<AmazonSageMakerTrainingSessionRuntimeException>(() => ExecuteTrainingOperationRequestMarshaller.Instance.Marshall(new ExecuteTrainingOperationRequest()));

            // The nested "other" object is skipped whole, so its inner operationId does not
            // overwrite the top-level one.
            var response = TestJson.Response<ExecuteTrainingOperationResponse>(ExecuteTrainingOperationResponseUnmarshaller.Instance, "{\"other\":{\"operationId\":\"no\"},\"operationId\":\"op-1\"}");
            Assert.Equal("op-1", response.OperationId);
        }

        [Fact]
        public void GetTrainingOperationResultIsMarshalledAndChecksOperationIdFirst()
        {
            var request = GetTrainingOperationResultRequestMarshaller.Instance.Marshall(new GetTrainingOperationResultRequest { OperationId = "op-1", TrainingSessionName = "s1" });

            Assert.Equal("GET", request.HttpMethod);
            Assert.Equal("/v1/training-sessions/{trainingSessionName}/operations/{operationId}", request.ResourcePath);
            Assert.Equal("op-1", request.PathResources["{operationId}"]);
            Assert.Equal("s1", request.PathResources["{trainingSessionName}"]);
            // A GET with only path members has no body at all, not an empty one.
            Assert.Null(request.ContentStream);
            var error = Assert.Throws<AmazonSageMakerTrainingSessionRuntimeException>(() => GetTrainingOperationResultRequestMarshaller.Instance.Marshall(new GetTrainingOperationResultRequest()));
            // Both path members are missing, and the message naming OperationId shows that member
            // is checked first.
            Assert.Contains("OperationId", error.Message);
        }

        [Fact]
        public void GetSamplingOperationResultIsMarshalledAndItsResponseRead()
        {
            var request = GetSamplingOperationResultRequestMarshaller.Instance.Marshall(new GetSamplingOperationResultRequest { OperationId = "op-2", TrainingSessionName = "s1" });
            Assert.Equal("GET", request.HttpMethod);
            Assert.Equal("/v1/training-sessions/{trainingSessionName}/sampling-operations/{operationId}", request.ResourcePath);
            Assert.Equal("op-2", request.PathResources["{operationId}"]);

            var response = TestJson.Response<GetSamplingOperationResultResponse>(GetSamplingOperationResultResponseUnmarshaller.Instance,
                "{\"errorDetails\":\"none\",\"operationResult\":{\"unknown\":[1]},\"status\":\"COMPLETED\"}");
            Assert.Equal("none", response.ErrorDetails);
            Assert.NotNull(response.OperationResult);
            // FindValue returns the shared constant instance, so the parsed status is the same
            // reference.
            Assert.Same(RequestStatus.FindValue("COMPLETED"), response.Status);
        }

        [Fact]
        public void SampleTrainingSessionSendsTheRawBodyAndCopiesTheAnswer()
        {
            var body = new MemoryStream(Encoding.UTF8.GetBytes("prompt"));
            // The stream is left at its end (position 6, the length of "prompt") to show the
            // marshaller rewinds it.
            body.Position = 6;
            var request = SampleTrainingSessionRequestMarshaller.Instance.Marshall(new SampleTrainingSessionRequest
            {
                Accept = "text/plain", Body = body, ContentType = "text/plain", ModelPackageArn = "arn:mp", TrainingSessionName = "s1"
            });

            Assert.Equal("POST", request.HttpMethod);
            Assert.Equal("/training-sessions/{trainingSessionName}/sample", request.ResourcePath);
            Assert.Equal("s1", request.PathResources["{trainingSessionName}"]);
            // The caller's stream is passed through as the body, not copied.
            Assert.Same(body, request.ContentStream);
            Assert.Equal(0, body.Position);
            // Content-Length is the full length, 6, taken after rewinding to 0.
            Assert.Equal("6", request.Headers["Content-Length"]);
            Assert.Equal("text/plain", request.Headers["Content-Type"]);
            Assert.Equal("text/plain", request.Headers["Accept"]);
            Assert.Equal("arn:mp", request.Headers["X-Amzn-SageMaker-Model-Package"]);

            // A non-JSON body is copied into Body as bytes, and ContentType comes from the
            // answer's header.
            var response = TestJson.Response<SampleTrainingSessionResponse>(SampleTrainingSessionResponseUnmarshaller.Instance, "sampled", new Answer(HttpStatusCode.OK, "Content-Type", "text/plain"));
            Assert.Equal("sampled", Encoding.UTF8.GetString(response.Body.ToArray()));
            Assert.Equal("text/plain", response.ContentType);
            // An empty answer body leaves Body null.
            Assert.Null(TestJson.Response<SampleTrainingSessionResponse>(SampleTrainingSessionResponseUnmarshaller.Instance, "").Body);
        }

        [Fact]
        public void SampleTrainingSessionWithResponseStreamHandsOverTheAnswerStream()
        {
            // No Body is set, so the request sends an empty stream with a zero length and the
            // octet-stream default type.
            var request = SampleTrainingSessionWithResponseStreamRequestMarshaller.Instance.Marshall(new SampleTrainingSessionWithResponseStreamRequest { TrainingSessionName = "s1" });
            Assert.Equal("/training-sessions/{trainingSessionName}/sample-with-response-stream", request.ResourcePath);
            Assert.Equal("application/octet-stream", request.Headers["Content-Type"]);
            Assert.Equal("0", request.Headers["Content-Length"]);
            Assert.Equal(0, request.ContentStream.Length);

            // A streaming property means the unmarshaller hands over the answer stream itself
            // instead of reading it.
            Assert.True(SampleTrainingSessionWithResponseStreamResponseUnmarshaller.Instance.HasStreamingProperty);
            using (var context = TestJson.Context("chunk", new Answer(HttpStatusCode.OK, "Content-Type", "application/jsonlines")))
            {
                var response = (SampleTrainingSessionWithResponseStreamResponse)SampleTrainingSessionWithResponseStreamResponseUnmarshaller.Instance.Unmarshall(context);
                // Same reference: the response wraps the context's stream, so the caller must read
                // it before the context is disposed.
                Assert.Same(context.Stream, response.Body);
                Assert.Equal("chunk", new StreamReader(response.Body).ReadToEnd());
                Assert.Equal("application/jsonlines", response.ContentType);
            }
        }

        /// <summary>
        /// Each code is sent as "svc#Code"; the part before "#" is dropped. An unrecognised code
        /// falls back to the service's base exception.
        /// </summary>
        [Theory]
        [InlineData("ConflictException", typeof(ConflictException))]
        [InlineData("InternalServerException", typeof(InternalServerException))]
        [InlineData("ResourceNotFoundException", typeof(ResourceNotFoundException))]
        [InlineData("ThrottlingException", typeof(ThrottlingException))]
        [InlineData("ValidationException", typeof(ValidationException))]
        [InlineData("Other", typeof(AmazonSageMakerTrainingSessionRuntimeException))]
        public void ErrorCodesBecomeTheirExceptions(string code, Type expected)
        {
            var error = TestJson.Error(ExecuteTrainingOperationResponseUnmarshaller.Instance, HttpStatusCode.BadRequest,
                "{\"__type\":\"svc#" + code + "\",\"message\":\"no\"}", "x-amzn-RequestId", "req-1");
            Assert.IsType(expected, error);
            Assert.Equal(code, error.ErrorCode);
            Assert.Equal("no", error.Message);
            Assert.Equal("req-1", error.RequestId);
            Assert.Equal(HttpStatusCode.BadRequest, error.StatusCode);
        }

        [Fact]
        public void EachOperationMapsItsOwnErrors()
        {
            // GetSamplingOperationResult does not map ConflictException, so that code yields only
            // the base type. The code is also read from a "code" member when __type is absent.
            Assert.IsType<AmazonSageMakerTrainingSessionRuntimeException>(TestJson.Error(GetSamplingOperationResultResponseUnmarshaller.Instance, HttpStatusCode.Conflict, "{\"code\":\"ConflictException\"}"));
            Assert.IsType<ThrottlingException>(TestJson.Error(GetSamplingOperationResultResponseUnmarshaller.Instance, HttpStatusCode.TooManyRequests, "{\"code\":\"ThrottlingException\"}"));
            Assert.IsType<ConflictException>(TestJson.Error(SampleTrainingSessionResponseUnmarshaller.Instance, HttpStatusCode.Conflict, "{\"code\":\"ConflictException\"}"));
            Assert.IsType<ValidationException>(TestJson.Error(SampleTrainingSessionWithResponseStreamResponseUnmarshaller.Instance, HttpStatusCode.BadRequest, "{\"code\":\"ValidationException\"}"));
        }

        [Fact]
        public void ForwardConfigsAreWritten()
        {
            var loss = new Document(new Dictionary<string, Document> { ["alpha"] = new Document(0.5), ["mode"] = new Document("mean") });
            // An empty Datum writes as {}, and the Document map writes as a plain JSON object.
            const string expected = "{\"datumList\":[{}],\"lossFnConfig\":{\"alpha\":0.5,\"mode\":\"mean\"},\"lossFnName\":\"ce\"}";

            Assert.Equal(expected, TestJson.Write(ForwardConfigMarshaller.Instance, new ForwardConfig { DatumList = { new Datum() }, LossFnConfig = loss, LossFnName = "ce" }).GetRawText());
            Assert.Equal(expected, TestJson.Write(ForwardBackwardConfigMarshaller.Instance, new ForwardBackwardConfig { DatumList = { new Datum() }, LossFnConfig = loss, LossFnName = "ce" }).GetRawText());
            // A config with nothing set writes no members, not even an empty DatumList.
            Assert.Equal("{}", TestJson.Write(ForwardConfigMarshaller.Instance, new ForwardConfig()).GetRawText());
        }

        [Fact]
        public void ForwardResultsAreRead()
        {
            // The metric "NaN" arrives as a string, and the unknown "extra" member must be
            // skipped.
            const string json = "{\"lossFnOutputType\":\"per_token\",\"lossFnOutputs\":[{\"loss\":{\"data\":[0.5],\"dtype\":\"float32\",\"shape\":[1]}}],"
                + "\"metrics\":{\"loss\":0.25,\"bad\":\"NaN\"},\"tokenUsage\":{\"n\":1},\"extra\":[{}]}";

            var forward = TestJson.Read(ForwardResultUnmarshaller.Instance, json);
            Assert.Equal("per_token", forward.LossFnOutputType);
            Assert.Equal(0.5, forward.LossFnOutputs[0]["loss"].Data.AsList()[0].AsDouble());
            Assert.Equal(0.25, forward.Metrics["loss"]);
            // The string "NaN" is read as double.NaN for a double-valued map entry.
            Assert.True(double.IsNaN(forward.Metrics["bad"]));
            Assert.NotNull(forward.TokenUsage);

            var both = TestJson.Read(ForwardBackwardResultUnmarshaller.Instance, json);
            Assert.Equal("float32", both.LossFnOutputs[0]["loss"].Dtype);
            // Both metrics, including the NaN one, land in the map: 2 entries.
            Assert.Equal(2, both.Metrics.Count);
            // A JSON null where a structure is expected reads as a null result, not an empty
            // object.
            Assert.Null(TestJson.Read(ForwardBackwardResultUnmarshaller.Instance, "null"));
        }

        [Fact]
        public void SaveStateAndSaveWeightsAreWrittenAndRead()
        {
            Assert.Equal("{\"description\":\"d\"}", TestJson.Write(SaveStateConfigMarshaller.Instance, new SaveStateConfig { Description = "d" }).GetRawText());
            // MergeWeights is written even when false because it was set; unset members are left
            // out.
            Assert.Equal("{\"description\":\"d\",\"mergeWeights\":false}", TestJson.Write(SaveWeightsConfigMarshaller.Instance, new SaveWeightsConfig { Description = "d", MergeWeights = false }).GetRawText());
            Assert.Equal("arn:s", TestJson.Read(SaveStateResultUnmarshaller.Instance, "{\"modelPackageArn\":\"arn:s\"}").ModelPackageArn);
            // The unknown member before modelPackageArn is skipped without disturbing the read.
            Assert.Equal("arn:w", TestJson.Read(SaveWeightsResultUnmarshaller.Instance, "{\"x\":1,\"modelPackageArn\":\"arn:w\"}").ModelPackageArn);
        }

        [Fact]
        public void SamplingStructuresAreWrittenAndRead()
        {
            // NaN cannot be a JSON number, so it is written as the string "NaN"; the list member
            // writes as an array.
            Assert.Equal("{\"maxTokens\":16,\"seed\":7,\"stop\":[\"\\n\"],\"temperature\":\"NaN\",\"topK\":5,\"topP\":0.9}",
                TestJson.Write(SamplingParamsMarshaller.Instance, new SamplingParams { MaxTokens = 16, Seed = 7, Stop = { "\n" }, Temperature = double.NaN, TopK = 5, TopP = 0.9 }).GetRawText());
            // Negative infinity is likewise written as the string "-Infinity".
            Assert.Equal("{\"temperature\":\"-Infinity\"}", TestJson.Write(SamplingParamsMarshaller.Instance, new SamplingParams { Temperature = double.NegativeInfinity }).GetRawText());

            // topkPromptLogprobs is a list of lists: the first inner list has 2 entries, the
            // second is empty.
            var sample = TestJson.Read(SampleResponseUnmarshaller.Instance, "{\"promptLogprobs\":[-0.5,-1],\"sequences\":[{}],\"topkPromptLogprobs\":[[{},{}],[]]}");
            Assert.Equal(new List<double> { -0.5, -1 }, sample.PromptLogprobs);
            Assert.Single(sample.Sequences);
            Assert.Equal(2, sample.TopkPromptLogprobs[0].Count);
            Assert.Empty(sample.TopkPromptLogprobs[1]);

            // A null prefill reads as a null nullable value, not 0.
            var usage = TestJson.Read(SampleTokenUsageUnmarshaller.Instance, "{\"decode\":5,\"prefill\":null}");
            Assert.Equal(5, usage.Decode);
            Assert.Null(usage.Prefill);
        }

        [Fact]
        public void TensorDataIsWrittenAndRead()
        {
            // Data is a Document list, so it writes as a JSON array of numbers.
            var tensor = new TensorData { Data = new Document(new List<Document> { new Document(1.5), new Document(-2) }), Dtype = "float32", Shape = { 2 } };
            Assert.Equal("{\"data\":[1.5,-2],\"dtype\":\"float32\",\"shape\":[2]}", TestJson.Write(TensorDataMarshaller.Instance, tensor).GetRawText());
            // Unset Data and Shape are left out entirely.
            Assert.Equal("{\"dtype\":\"int8\"}", TestJson.Write(TensorDataMarshaller.Instance, new TensorData { Dtype = "int8" }).GetRawText());

            var read = TestJson.Read(TensorDataUnmarshaller.Instance, "{\"data\":[[1,2],[3,4]],\"dtype\":\"int32\",\"shape\":[2,2]}");
            // The nested arrays read back as nested Document lists: row 1, column 0 holds 3.
            Assert.Equal(3, read.Data.AsList()[1].AsList()[0].AsDouble());
            Assert.Equal("int32", read.Dtype);
            Assert.Equal(new List<int> { 2, 2 }, read.Shape);
        }
    }
}
