/*
 * Checks the Elemental Inference marshallers and unmarshallers directly, with no network. Delete
 * requests are built into IRequest objects and inspected field by field. JSON strings are passed
 * through TestJson into the response, error and structure unmarshallers. Where a structure has
 * both a marshaller and an unmarshaller, both are exercised with the same member names. Each test
 * builds its own input, so no state is shared and the tests can run in any order.
 */
using System;
using System.Net;
using Amazon.ElementalInference;
using Amazon.ElementalInference.Model;
using Amazon.ElementalInference.Model.Internal.MarshallTransformations;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Xunit;

namespace SYTERIO.Tests
{
    public class ElementalInferenceTests
    {
        /// <summary>
        /// The switch picks the marshaller from the operation name. Any other name falls to the
        /// DeleteFunction arm, so a new row needs its own arm, or it fails on the path check.
        /// </summary>
        [Theory]
        [InlineData("DeleteFeed", "/v1/feed/{id}")]
        [InlineData("DeleteFeedPolicy", "/v1/feed/{id}/policy")]
        [InlineData("DeleteFunction", "/v1/function/{id}")]
        public void DeleteRequestsAreMarshalledToTheirPaths(string operation, string path)
        {
            // All three requests use the same Id, so a single expected value serves the
            // path-resource check below.
            IRequest request = operation switch
            {
                "DeleteFeed" => DeleteFeedRequestMarshaller.Instance.Marshall(new DeleteFeedRequest { Id = "f-1" }),
                "DeleteFeedPolicy" => DeleteFeedPolicyRequestMarshaller.Instance.Marshall(new DeleteFeedPolicyRequest { Id = "f-1" }),
                _ => DeleteFunctionRequestMarshaller.Instance.Marshall(new DeleteFunctionRequest { Id = "f-1" }),
            };

            Assert.Equal("DELETE", request.HttpMethod);
            Assert.Equal(path, request.ResourcePath);
            // ResourcePath keeps the {id} placeholder. The actual value travels separately in
            // PathResources, keyed by the placeholder text including its braces.
            Assert.Equal("f-1", request.PathResources["{id}"]);
            Assert.Equal("2018-11-14", request.Headers["x-amz-api-version"]);
            // A delete request carries no body, so no content stream may be attached.
            Assert.Null(request.ContentStream);
        }

        [Fact]
        public void MarshallingWithoutTheRequiredIdThrows()
        {
            // A missing Id fails inside Marshall with the service's own exception type, before any
            // request exists. The message has to name the member.
            var error = Assert.Throws<AmazonElementalInferenceException>(() => DeleteFeedRequestMarshaller.Instance.Marshall(new DeleteFeedRequest()));
            Assert.Contains("Id", error.Message);
        }

        [Fact]
        public void DeleteFeedResponseIsReadSkippingUnknownKeys()
        {
            // The extra key holds a nested object with its own id and arn, plus an array. The
            // unmarshaller must skip that whole value, so arn and id come only from the top level.
            var response = TestJson.Response<DeleteFeedResponse>(DeleteFeedResponseUnmarshaller.Instance,
                "{\"extra\":{\"id\":\"inner\",\"list\":[1,{\"arn\":\"x\"}]},\"arn\":\"arn:feed\",\"id\":\"f-1\",\"status\":\"DELETED\"}");

            Assert.Equal("arn:feed", response.Arn);
            Assert.Equal("f-1", response.Id);
            Assert.Equal("DELETED", response.Status.Value);
            // Status is a constant class, and FindValue returns the shared instance for a known
            // value. The unmarshalled status must be that same object, not merely an equal one.
            Assert.Same(response.Status, FeedStatus.FindValue("DELETED"));
        }

        [Fact]
        public void DeleteDictionaryAndDeleteFeedPolicyResponsesAreRead()
        {
            var dictionary = TestJson.Response<DeleteDictionaryResponse>(DeleteDictionaryResponseUnmarshaller.Instance,
                "{\"arn\":\"arn:dict\",\"id\":null,\"status\":\"DELETING\"}");
            Assert.Equal("arn:dict", dictionary.Arn);
            // A JSON null leaves Id unset rather than turning it into a string.
            Assert.Null(dictionary.Id);
            // The cast goes through the constant class's conversion to string.
            Assert.Equal("DELETING", (string)dictionary.Status);

            // An empty body must still yield a response object rather than fail.
            Assert.NotNull(TestJson.Response<DeleteFeedPolicyResponse>(DeleteFeedPolicyResponseUnmarshaller.Instance, ""));
        }

        /// <summary>
        /// The code is taken from after the '#' in __type. An unknown code falls back to the base
        /// service exception but still keeps its code, message, request id and status.
        /// </summary>
        [Theory]
        [InlineData("AccessDeniedException", typeof(AccessDeniedException))]
        [InlineData("ConflictException", typeof(ConflictException))]
        [InlineData("InternalServerErrorException", typeof(InternalServerErrorException))]
        [InlineData("ResourceNotFoundException", typeof(ResourceNotFoundException))]
        [InlineData("TooManyRequestException", typeof(TooManyRequestException))]
        [InlineData("ValidationException", typeof(ValidationException))]
        [InlineData("SomethingElse", typeof(AmazonElementalInferenceException))]
        public void ErrorCodesBecomeTheirExceptions(string code, Type expected)
        {
            var error = TestJson.Error(DeleteFeedResponseUnmarshaller.Instance, HttpStatusCode.BadRequest,
                "{\"__type\":\"svc#" + code + "\",\"message\":\"no\"}", "x-amzn-RequestId", "req-9");

            Assert.IsType(expected, error);
            Assert.Equal(code, error.ErrorCode);
            Assert.Equal("no", error.Message);
            Assert.Equal("req-9", error.RequestId);
            Assert.Equal(HttpStatusCode.BadRequest, error.StatusCode);
            // With this 400 answer the error is classed as the sender's.
            Assert.Equal(ErrorType.Sender, error.ErrorType);
        }

        [Fact]
        public void DeleteDictionaryAndDeleteFeedPolicyMapTheirErrors()
        {
            // Here the code comes from a code key instead of __type. Each operation's unmarshaller
            // maps its own errors.
            Assert.IsType<ConflictException>(TestJson.Error(DeleteDictionaryResponseUnmarshaller.Instance, HttpStatusCode.Conflict, "{\"code\":\"ConflictException\"}"));
            Assert.IsType<ResourceNotFoundException>(TestJson.Error(DeleteFeedPolicyResponseUnmarshaller.Instance, HttpStatusCode.NotFound, "{\"code\":\"ResourceNotFoundException\"}"));
        }

        [Fact]
        public void DataSourceConfigurationIsWrittenAndRead()
        {
            var json = TestJson.Write(DataSourceConfigurationMarshaller.Instance, new DataSourceConfiguration { FixtureId = "fx-1" });
            Assert.Equal("fx-1", json.GetProperty("fixtureId").GetString());
            // An unset FixtureId is left out entirely, so the object is written as an empty JSON
            // object.
            Assert.Equal("{}", TestJson.Write(DataSourceConfigurationMarshaller.Instance, new DataSourceConfiguration()).GetRawText());

            var read = TestJson.Read(DataSourceConfigurationUnmarshaller.Instance, "{\"fixtureId\":\"fx-1\"}");
            Assert.Equal("fx-1", read.FixtureId);
        }

        [Fact]
        public void CustomQuestionsConfigIsWrittenAndRead()
        {
            var json = TestJson.Write(CustomQuestionsConfigMarshaller.Instance, new CustomQuestionsConfig { Scene = new QuestionSetReference() });
            // Only the member that is set is written. Shot is null and is omitted.
            Assert.Equal("{\"scene\":{}}", json.GetRawText());

            // A JSON null for shot reads back as null, while an empty object for scene still
            // yields an instance.
            var read = TestJson.Read(CustomQuestionsConfigUnmarshaller.Instance, "{\"scene\":{},\"shot\":null}");
            Assert.NotNull(read.Scene);
            Assert.Null(read.Shot);
        }

        [Fact]
        public void CroppingConfigReadsItsTemplateGroups()
        {
            // Empty objects, and objects holding only unknown keys, each still become one list
            // element, giving a count of 3.
            var read = TestJson.Read(CroppingConfigUnmarshaller.Instance, "{\"templateGroups\":[{},{\"unknown\":[1,2]},{}]}");
            Assert.Equal(3, read.TemplateGroups.Count);
            // A top-level JSON null yields null instead of an empty config.
            Assert.Null(TestJson.Read(CroppingConfigUnmarshaller.Instance, "null"));
        }
    }
}
