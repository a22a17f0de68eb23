/*
 * Tests the agent-registry control client's request marshallers and response unmarshallers without
 * any network. Marshaller tests inspect the built request's method, resource path, path resources,
 * headers and JSON body. Unmarshaller tests read JSON text through TestJson helpers. The error
 * test is data-driven: ErrorCases pairs every known error code with three operations'
 * unmarshallers, which are found by name through reflection. A row expects the modeled exception
 * where that operation lists the code, and the base service exception otherwise.
 */
using System;
using System.Collections.Generic;
using System.Net;
using Amazon.AgentRegistryControl;
using Amazon.AgentRegistryControl.Model;
using Amazon.AgentRegistryControl.Model.Internal.MarshallTransformations;
using Amazon.Runtime.Internal.Transform;
using Xunit;

namespace SYTERIO.Tests
{
    public class AgentRegistryControlTests
    {
        [Fact]
        public void CreatePublisherIsMarshalled()
        {
            // Tags and the nested identifier become JSON objects. In the expected body, keys
            // appear in alphabetical order.
            var request = CreatePublisherRequestMarshaller.Instance.Marshall(new CreatePublisherRequest
            {
                ClientToken = "tok",
                Tags = new Dictionary<string, string> { ["team"] = "a" },
                Value = new Identifier { Domain = "example.com" },
            });

            // The API version travels in the x-amz-api-version header, not in the path or body.
            Assert.Equal(("POST", "/publishers", "2025-12-01"), (request.HttpMethod, request.ResourcePath, request.Headers["x-amz-api-version"]));
            Assert.Equal("{\"clientToken\":\"tok\",\"tags\":{\"team\":\"a\"},\"value\":{\"domain\":\"example.com\"}}", TestJson.Parse(request.ContentStream).GetRawText());

            // With no ClientToken set, the marshaller fills one in. The test only requires it to
            // parse as a GUID, since its value differs on every run.
            var generated = TestJson.Parse(CreatePublisherRequestMarshaller.Instance.Marshall(new CreatePublisherRequest()).ContentStream);
            Assert.True(Guid.TryParse(generated.GetProperty("clientToken").GetString(), out _));
        }

        [Fact]
        public void CreatePublisherResponseIsRead()
        {
            // createdAt is numeric epoch seconds while updatedAt is an ISO 8601 string, and both
            // must come back as UTC DateTime values. The trailing unknown member holds a nested
            // object and must be skipped.
            var response = TestJson.Response<CreatePublisherResponse>(CreatePublisherResponseUnmarshaller.Instance,
                "{\"createdAt\":1700000000,\"domainChallenge\":{\"recordName\":\"_v.example.com\",\"recordValue\":\"abc\"},\"identifierType\":\"DOMAIN\","
                + "\"publisherArn\":\"arn:p\",\"status\":\"PENDING\",\"statusReason\":\"waiting\",\"tags\":{\"team\":\"a\"},"
                + "\"updatedAt\":\"2024-01-02T00:00:00Z\",\"value\":{\"domain\":\"example.com\"},\"unknown\":{\"value\":{}}}");

            Assert.Equal(new DateTime(2023, 11, 14, 22, 13, 20, DateTimeKind.Utc), response.CreatedAt);
            Assert.Equal(("_v.example.com", "abc"), (response.DomainChallenge.RecordName, response.DomainChallenge.RecordValue));
            // IdentifierType.DOMAIN is compared by reference, so the reader must return the shared
            // constant rather than a new instance with the same value.
            Assert.Same(IdentifierType.DOMAIN, response.IdentifierType);
            Assert.Equal(("arn:p", "PENDING", "waiting"), (response.PublisherArn, response.Status.Value, response.StatusReason));
            Assert.Equal("a", response.Tags["team"]);
            Assert.Equal(new DateTime(2024, 1, 2, 0, 0, 0, DateTimeKind.Utc), response.UpdatedAt);
            Assert.Equal("example.com", response.Value.Domain);
        }

        [Fact]
        public void CreateRegistryRecordResponseIsRead()
        {
            // authorizationData is free-form, so any JSON object is accepted; only that it is
            // non-null is checked.
            var response = TestJson.Response<CreateRegistryRecordResponse>(CreateRegistryRecordResponseUnmarshaller.Instance,
                "{\"authorizationData\":{\"any\":1},\"recordArn\":\"arn:r\",\"status\":\"CREATING\"}");

            Assert.NotNull(response.AuthorizationData);
            Assert.Equal(("arn:r", "CREATING"), (response.RecordArn, response.Status.Value));
        }

        [Fact]
        public void UpdateRegistryRecordIsMarshalled()
        {
            // Every Updated wrapper left empty is written as {} rather than dropped.
            // ForceAuthentication set to false is written too, so values that are set but default
            // still reach the body.
            var request = UpdateRegistryRecordRequestMarshaller.Instance.Marshall(new UpdateRegistryRecordRequest
            {
                RecordId = "rec-1",
                RegistryId = "reg-1",
                Artifact = new UpdatedRegistryRecordArtifact { OptionalValue = new RegistryRecordArtifactUpload() },
                CustomMetadata = new UpdatedCustomMetadataMap(),
                Description = new UpdatedDescription(),
                Descriptors = new UpdatedDescriptors { SignatureAgentCard = new UpdatedSignatureAgentCardDescriptor() },
                DisplayName = new UpdatedDisplayName(),
                ForceAuthentication = false,
                Name = "n",
                Provenance = new List<Provenance> { new Provenance() },
                RecordType = "MCP",
                RecordVersion = "2",
                TriggerSynchronization = true,
            });

            // The resource path keeps its {registryId} and {recordId} labels. The IDs are held in
            // PathResources under those labels.
            Assert.Equal(("PATCH", "/registries/{registryId}/records/{recordId}"), (request.HttpMethod, request.ResourcePath));
            Assert.Equal(("rec-1", "reg-1"), (request.PathResources["{recordId}"], request.PathResources["{registryId}"]));
            Assert.Equal("{\"artifact\":{\"optionalValue\":{}},\"customMetadata\":{},\"description\":{},\"descriptors\":{\"signatureAgentCard\":{}},\"displayName\":{},"
                + "\"forceAuthentication\":false,\"name\":\"n\",\"provenance\":[{}],\"recordType\":\"MCP\",\"recordVersion\":\"2\",\"triggerSynchronization\":true}",
                TestJson.Parse(request.ContentStream).GetRawText());
        }

        /// <summary>
        /// Each row fixes which missing ID is reported. With both null, RecordId is named, so
        /// RecordId is checked before RegistryId. With RecordId set, the missing RegistryId is
        /// named.
        /// </summary>
        [Theory]
        [InlineData(null, null, "RecordId")]
        [InlineData("rec-1", null, "RegistryId")]
        public void UpdateRegistryRecordWithoutItsIdsThrows(string recordId, string registryId, string field)
        {
            var error = Assert.Throws<AmazonAgentRegistryControlException>(() =>
                UpdateRegistryRecordRequestMarshaller.Instance.Marshall(new UpdateRegistryRecordRequest { RecordId = recordId, RegistryId = registryId }));
            Assert.Equal("Request object does not have required field " + field + " set", error.Message);
        }

        [Fact]
        public void UpdatePublisherAssociationApprovalStatusIsMarshalledAndRead()
        {
            // RecordArn starts with a slash. For the greedy {recordArn+} label, the value is
            // stored without that leading slash.
            var request = UpdatePublisherAssociationApprovalStatusRequestMarshaller.Instance.Marshall(new UpdatePublisherAssociationApprovalStatusRequest
            {
                RecordArn = "/arn:registry/rec/1",
                ApprovalStatus = "APPROVED",
                ApprovalStatusReason = "ok",
            });

            Assert.Equal(("PATCH", "/associations/{recordArn+}", "arn:registry/rec/1"), (request.HttpMethod, request.ResourcePath, request.PathResources["{recordArn+}"]));
            Assert.Equal("{\"approvalStatus\":\"APPROVED\",\"approvalStatusReason\":\"ok\"}", TestJson.Parse(request.ContentStream).GetRawText());
            // A request with no RecordArn fails the required-field check when marshalled.
            Assert.Throws<AmazonAgentRegistryControlException>(() =>
                UpdatePublisherAssociationApprovalStatusRequestMarshaller.Instance.Marshall(new UpdatePublisherAssociationApprovalStatusRequest()));

            // An empty response body still yields a response object.
            Assert.NotNull(TestJson.Response<UpdatePublisherAssociationApprovalStatusResponse>(UpdatePublisherAssociationApprovalStatusResponseUnmarshaller.Instance, ""));
        }

        /// <summary>
        /// Yields one row for every pair of unmarshaller and error code: 3 × 8 = 24 rows.
        /// </summary>
        public static IEnumerable<object[]> ErrorCases()
        {
            var all = new Dictionary<string, Type>
            {
                ["AccessDeniedException"] = typeof(AccessDeniedException),
                ["ConflictException"] = typeof(ConflictException),
                ["InternalServerException"] = typeof(InternalServerException),
                ["ResourceNotFoundException"] = typeof(ResourceNotFoundException),
                ["ServiceQuotaExceededException"] = typeof(ServiceQuotaExceededException),
                ["ThrottlingException"] = typeof(ThrottlingException),
                ["ValidationException"] = typeof(ValidationException),
                ["DependencyException"] = typeof(DependencyException),
            };
            var maps = new (string, string[])[]
            {
                (nameof(CreatePublisherResponseUnmarshaller), new[] { "AccessDeniedException", "ConflictException", "InternalServerException", "ServiceQuotaExceededException", "ThrottlingException", "ValidationException" }),
                (nameof(CreateRegistryRecordResponseUnmarshaller), new[] { "AccessDeniedException", "ConflictException", "InternalServerException", "ResourceNotFoundException", "ServiceQuotaExceededException", "ThrottlingException", "ValidationException" }),
                (nameof(UpdatePublisherAssociationApprovalStatusResponseUnmarshaller), new[] { "AccessDeniedException", "ConflictException", "InternalServerException", "ThrottlingException", "ValidationException" }),
            };
            // For example, CreatePublisherResponseUnmarshaller does not list
            // ResourceNotFoundException, so that row expects AmazonAgentRegistryControlException.
            // Its ConflictException row expects ConflictException. DependencyException is listed
            // by none of the three, so all its rows expect the base type.
            foreach (var (unmarshaller, mapped) in maps)
                foreach (var code in all.Keys)
                    yield return new object[] { unmarshaller, code, Array.IndexOf(mapped, code) >= 0 ? all[code] : typeof(AmazonAgentRegistryControlException) };
        }

        [Theory]
        [MemberData(nameof(ErrorCases))]
        public void ErrorCodesBecomeTheOperationsExceptions(string unmarshallerName, string code, Type expected)
        {
            // The unmarshaller is looked up by type name in the same assembly, and its static
            // Instance property is read. This lets ErrorCases pass plain strings as theory data.
            var unmarshaller = (JsonResponseUnmarshaller)typeof(CreatePublisherResponseUnmarshaller).Assembly
                .GetType("Amazon.AgentRegistryControl.Model.Internal.MarshallTransformations." + unmarshallerName).GetProperty("Instance").GetValue(null);

            // The __type value has a namespace prefix before #, and the assertions expect only the
            // part after it as ErrorCode. The message is read from a member named Message with a
            // capital M.
            var error = TestJson.Error(unmarshaller, HttpStatusCode.InternalServerError, "{\"__type\":\"ns#" + code + "\",\"Message\":\"bad\"}", "x-amzn-RequestId", "r-3");

            Assert.IsType(expected, error);
            Assert.Equal((code, "bad", "r-3", HttpStatusCode.InternalServerError), (error.ErrorCode, error.Message, error.RequestId, error.StatusCode));
        }

        [Fact]
        public void UpdatedDescriptorsAreWritten()
        {
            // The descriptor tree nests OptionalValue wrappers several levels deep. The expected
            // JSON repeats every level, with empty objects wherever a wrapper holds nothing.
            var fields = new UpdatedMcpToolsDescriptorFields { Data = new UpdatedDescriptorData(), DataSchemaVersion = new UpdatedDataSchemaVersion() };
            var server = new UpdatedMcpServerDescriptor
            {
                OptionalValue = new UpdatedMcpServerDescriptorFields
                {
                    AdditionalData = new UpdatedMcpServerAdditionalData { OptionalValue = new UpdatedMcpServerAdditionalDataFields { Tools = new UpdatedMcpToolsDescriptor { OptionalValue = fields } } },
                    Data = new UpdatedDescriptorData(),
                    Source = new UpdatedDescriptorSource(),
                },
            };
            var card = new UpdatedSignatureAgentCardDescriptor
            {
                OptionalValue = new UpdatedSignatureAgentCardDescriptorFields
                {
                    AdditionalData = new UpdatedSignatureAgentCardAdditionalData { OptionalValue = new UpdatedSignatureAgentCardAdditionalDataFields { Category = new UpdatedBotCategory() } },
                    DataSchemaVersion = new UpdatedDataSchemaVersion(),
                },
            };
            Assert.Equal("{\"mcpServer\":{\"optionalValue\":{\"additionalData\":{\"optionalValue\":{\"tools\":{\"optionalValue\":{\"data\":{},\"dataSchemaVersion\":{}}}}},\"data\":{},\"source\":{}}},"
                + "\"signatureAgentCard\":{\"optionalValue\":{\"additionalData\":{\"optionalValue\":{\"category\":{}}},\"dataSchemaVersion\":{}}}}",
                TestJson.Write(UpdatedDescriptorsMarshaller.Instance, new UpdatedDescriptors { McpServer = server, SignatureAgentCard = card }).GetRawText());
            // A descriptor with nothing set is written as an empty object.
            Assert.Equal("{}", TestJson.Write(UpdatedMcpServerDescriptorMarshaller.Instance, new UpdatedMcpServerDescriptor()).GetRawText());
        }

        [Fact]
        public void AutoDetectionIsRead()
        {
            var read = TestJson.Read(AutoDetectionUnmarshaller.Instance, "{\"configuration\":{\"enabled\":true,\"scope\":\"ALL\"},\"status\":\"ENABLED\",\"statusReason\":\"r\"}");

            Assert.True(read.Configuration.Enabled);
            Assert.Equal(("ALL", "ENABLED", "r"), (read.Configuration.Scope.Value, read.Status.Value, read.StatusReason));
            // An explicit null for a nested structure leaves that property null instead of
            // failing.
            Assert.Null(TestJson.Read(AutoDetectionUnmarshaller.Instance, "{\"configuration\":null}").Configuration);
        }

        [Fact]
        public void ClaimMatchValueTypeIsWrittenAndRead()
        {
            // The value is written and then read back from the same text, so the marshaller and
            // the unmarshaller must agree on member names and list handling.
            var json = TestJson.Write(ClaimMatchValueTypeMarshaller.Instance, new ClaimMatchValueType { MatchValueString = "a", MatchValueStringList = new List<string> { "b", "c" } });
            Assert.Equal("{\"matchValueString\":\"a\",\"matchValueStringList\":[\"b\",\"c\"]}", json.GetRawText());

            var read = TestJson.Read(ClaimMatchValueTypeUnmarshaller.Instance, json.GetRawText());
            Assert.Equal("a", read.MatchValueString);
            Assert.Equal(new[] { "b", "c" }, read.MatchValueStringList);
        }
    }
}
