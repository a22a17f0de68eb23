/*
 * Checks the PartnerCentralMarketing client's RPC v2 CBOR protocol. Requests are marshalled to
 * POSTs on a path that names each operation, with CBOR headers and a CBOR map body. Response and
 * structure unmarshallers are given maps built in the test, which include nulls, unknown keys,
 * offsets and numeric timestamps. Error bodies, or an error type header, are turned into typed
 * exceptions whose code, message, request ID and error type are compared.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using Amazon.PartnerCentralMarketing;
using Amazon.PartnerCentralMarketing.Model;
using Amazon.PartnerCentralMarketing.Model.Internal.MarshallTransformations;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Xunit;

namespace SYTERIO.Tests
{
    public class PartnerCentralMarketingTests
    {
        /// <summary>
        /// Each row gives an operation and its body as key=value pairs in the order the CBOR map
        /// was written. The activation task row has only one pair because only CampaignIdentifier
        /// is set.
        /// </summary>
        [Theory]
        [InlineData("GetCampaign", "CampaignIdentifier=c-1,Catalog=Sandbox")]
        [InlineData("GetCampaignAsset", "CampaignAssetIdentifier=a-1,CampaignIdentifier=c-1,Catalog=Sandbox")]
        [InlineData("GetCampaignAssetActivationTask", "CampaignIdentifier=c-1")]
        [InlineData("GetCampaignAssetExportTask", "CampaignAssetExportTaskIdentifier=t-1,Catalog=Sandbox")]
        [InlineData("GetCampaignTemplate", "Catalog=Sandbox,Identifier=tpl-1")]
        [InlineData("ListCampaignAssets", "CampaignIdentifier=c-1,MaxResults=25,NextToken=n-2")]
        public void RequestsAreMarshalledToCborPosts(string operation, string body)
        {
            // The default arm covers ListCampaignAssets, the only row not named in the switch.
            IRequest request = operation switch
            {
                "GetCampaign" => GetCampaignRequestMarshaller.Instance.Marshall(new GetCampaignRequest { CampaignIdentifier = "c-1", Catalog = "Sandbox" }),
                "GetCampaignAsset" => GetCampaignAssetRequestMarshaller.Instance.Marshall(new GetCampaignAssetRequest { CampaignAssetIdentifier = "a-1", CampaignIdentifier = "c-1", Catalog = "Sandbox" }),
                "GetCampaignAssetActivationTask" => GetCampaignAssetActivationTaskRequestMarshaller.Instance.Marshall(new GetCampaignAssetActivationTaskRequest { CampaignIdentifier = "c-1" }),
                "GetCampaignAssetExportTask" => GetCampaignAssetExportTaskRequestMarshaller.Instance.Marshall(new GetCampaignAssetExportTaskRequest { CampaignAssetExportTaskIdentifier = "t-1", Catalog = "Sandbox" }),
                "GetCampaignTemplate" => GetCampaignTemplateRequestMarshaller.Instance.Marshall(new GetCampaignTemplateRequest { Catalog = "Sandbox", Identifier = "tpl-1" }),
                _ => ListCampaignAssetsRequestMarshaller.Instance.Marshall(new ListCampaignAssetsRequest { CampaignIdentifier = "c-1", MaxResults = 25, NextToken = "n-2" }),
            };

            Assert.Equal("POST", request.HttpMethod);
            // The operation travels in the path, and Parameters stays empty because every member
            // goes into the body.
            Assert.Equal("service/BELLATIAPartnerDemandGenerator/operation/" + operation, request.ResourcePath);
            Assert.Equal("rpc-v2-cbor", request.Headers["smithy-protocol"]);
            Assert.Equal("application/cbor", request.Headers["Content-Type"]);
            Assert.Equal("application/cbor", request.Headers["Accept"]);
            Assert.Equal("2026-05-31", request.Headers["x-amz-api-version"]);
            Assert.Empty(request.Parameters);
            var map = TestCbor.DecodeMap(request.ContentStream);
            // Values are joined using their decoded text, for example MaxResults=25, so the order
            // of keys and each value's form both have to match the row.
            Assert.Equal(body, string.Join(",", map.Select(kv => kv.Key + "=" + kv.Value)));
        }

        [Fact]
        public void TaskResponsesAreRead()
        {
            // Later is an unknown key with a nested TaskId that must not surface, so the outer
            // TaskId supplies t-1.
            var activation = TestCbor.Response<GetCampaignAssetActivationTaskResponse>(GetCampaignAssetActivationTaskResponseUnmarshaller.Instance, new Map
            {
                { "Assets", new object[] { new Map { { "AssetId", "a-1" } }, null } },
                { "CampaignId", "c-1" },
                { "StartedAt", new DateTimeOffset(2025, 1, 2, 3, 4, 5, TimeSpan.Zero) },
                { "EndedAt", null },
                { "Later", new Map { { "TaskId", "not-this" } } },
                { "TaskId", "t-1" },
                { "TaskStatus", "COMPLETED" },
            });
            Assert.Equal(2, activation.Assets.Count);
            // A null inside the asset list stays a null element instead of being dropped.
            Assert.Null(activation.Assets[1]);
            Assert.Equal("c-1", activation.CampaignId);
            // A DateTimeOffset at zero offset reads as the same UTC DateTime.
            Assert.Equal(new DateTime(2025, 1, 2, 3, 4, 5, DateTimeKind.Utc), activation.StartedAt);
            Assert.Null(activation.EndedAt);
            Assert.Equal("t-1", activation.TaskId);
            Assert.Equal("COMPLETED", activation.TaskStatus.Value);

            // Timestamps are given as epoch seconds: 1700000000 as an integer, and 1700000060.25
            // as a float, which lies 60 seconds and 250 milliseconds later.
            var export = TestCbor.Response<GetCampaignAssetExportTaskResponse>(GetCampaignAssetExportTaskResponseUnmarshaller.Instance, new Map
            {
                { "CreatedAt", 1700000000L }, { "DownloadUrl", "https://x/y" }, { "ExpiresAt", 1700000060.25 },
                { "FailureReason", new Map() }, { "Id", "e-1" }, { "Status", "FAILED" },
            });
            Assert.Equal(new DateTime(2023, 11, 14, 22, 13, 20, DateTimeKind.Utc), export.CreatedAt);
            // The fractional 0.25 seconds survives as 250 milliseconds.
            Assert.Equal(new DateTime(2023, 11, 14, 22, 14, 20, 250, DateTimeKind.Utc), export.ExpiresAt);
            Assert.Equal("https://x/y", export.DownloadUrl);
            // An empty map still yields a FailureReason object.
            Assert.NotNull(export.FailureReason);
            Assert.Equal("e-1", export.Id);
            // Status is compared through its string cast.
            Assert.Equal("FAILED", (string)export.Status);
        }

        [Fact]
        public void CampaignResponsesAreRead()
        {
            Assert.NotNull(TestCbor.Response<GetCampaignResponse>(GetCampaignResponseUnmarshaller.Instance, new Map { { "Campaign", new Map { { "Name", "n" } } } }).Campaign);
            Assert.NotNull(TestCbor.Response<GetCampaignAssetResponse>(GetCampaignAssetResponseUnmarshaller.Instance, new Map { { "Asset", new Map() } }).Asset);
            // An explicit null member reads as null.
            Assert.Null(TestCbor.Response<GetCampaignTemplateResponse>(GetCampaignTemplateResponseUnmarshaller.Instance, new Map { { "CampaignTemplate", null } }).CampaignTemplate);

            var list = TestCbor.Response<ListCampaignAssetsResponse>(ListCampaignAssetsResponseUnmarshaller.Instance,
                new Map { { "Items", new object[] { new Map(), new Map { { "Id", "a-2" } } } }, { "NextToken", "n-3" } });
            Assert.Equal(2, list.Items.Count);
            Assert.Equal("n-3", list.NextToken);
        }

        /// <summary>
        /// ConflictException falls back to the base service exception for GetCampaign, while every
        /// other code in the rows maps to its own type.
        /// </summary>
        [Theory]
        [InlineData("AccessDeniedException", typeof(AccessDeniedException))]
        [InlineData("InternalServerException", typeof(InternalServerException))]
        [InlineData("ResourceNotFoundException", typeof(ResourceNotFoundException))]
        [InlineData("ThrottlingException", typeof(ThrottlingException))]
        [InlineData("ValidationException", typeof(ValidationException))]
        [InlineData("ConflictException", typeof(AmazonPartnerCentralMarketingException))]
        public void ErrorCodesBecomeTheirExceptions(string code, Type expected)
        {
            // __type carries a prefix before #, and the error code asserted below is only the part
            // after it. RetryAfterSeconds is checked only when the result is an
            // InternalServerException.
            var body = TestCbor.Body(new Map { { "__type", "svc#" + code }, { "message", "boom" }, { "RetryAfterSeconds", 7 } });

            // The request ID comes from the header handed to the helper, not from the body.
            var error = TestCbor.Error(GetCampaignResponseUnmarshaller.Instance, HttpStatusCode.InternalServerError, body, "x-amzn-RequestId", "req-5");

            Assert.IsType(expected, error);
            Assert.Equal(code, error.ErrorCode);
            Assert.Equal("boom", error.Message);
            Assert.Equal("req-5", error.RequestId);
            // With a 500 status the error type comes out as Receiver.
            Assert.Equal(ErrorType.Receiver, error.ErrorType);
            Assert.Equal(HttpStatusCode.InternalServerError, error.StatusCode);
            // The 7 from the body's RetryAfterSeconds must reach the internal server exception's
            // own member.
            if (error is InternalServerException internalError)
                Assert.Equal(7, internalError.RetryAfterSeconds);
        }

        [Fact]
        public void AnEmptyErrorBodyTakesItsCodeFromTheHeader()
        {
            // With no body at all, the code comes from the x-amzn-ErrorType header instead.
            var error = TestCbor.Error(GetCampaignResponseUnmarshaller.Instance, HttpStatusCode.InternalServerError, new byte[0], "x-amzn-ErrorType", "InternalServerException");

            // Without a body there is nothing to read RetryAfterSeconds from, so it stays null.
            Assert.Null(Assert.IsType<InternalServerException>(error).RetryAfterSeconds);
        }

        [Fact]
        public void FieldValueInputAndFileRefAreWritten()
        {
            // An empty TemplateFieldValue is written as an empty nested map rather than being left
            // out.
            var field = TestCbor.DecodeMap(TestCbor.Write(FieldValueInputMarshaller.Instance, new FieldValueInput { FieldId = "f-1", Value = new TemplateFieldValue() }));
            Assert.Equal("f-1", field["FieldId"]);
            Assert.Empty((Dictionary<string, object>)field["Value"]);
            // A FieldValueInput with nothing set writes a map with no keys.
            Assert.Empty(TestCbor.DecodeMap(TestCbor.Write(FieldValueInputMarshaller.Instance, new FieldValueInput())));

            var file = TestCbor.DecodeMap(TestCbor.Write(FileRefMarshaller.Instance, new FileRef { S3Uri = "s3://b/k", VersionId = "v2" }));
            Assert.Equal(new[] { "S3Uri", "VersionId" }, file.Keys);
            Assert.Equal("s3://b/k", file["S3Uri"]);
            Assert.Equal("v2", file["VersionId"]);
        }

        [Fact]
        public void FieldTypeIsReadWithItsImageAndLayoutPreview()
        {
            // The input has Text, Image and a null RichText. AssetLink is absent, so it stays
            // null.
            var field = TestCbor.Read(FieldTypeUnmarshaller.Instance, new Map
            {
                { "Text", new Map { { "MaxLength", 10 } } },
                { "Image", new Map
                    {
                        { "AllowedFormats", new object[] { "png", "jpeg" } },
                        { "DefaultValue", new Map { { "Format", "PDF" }, { "PageType", "COVER" }, { "Url", "https://p" } } },
                        { "MaxSizeBytes", 5000000000L },
                        { "RecommendedHeightPixels", 600 },
                        { "RecommendedWidthPixels", 800 },
                    } },
                { "RichText", null },
            });

            Assert.NotNull(field.Text);
            Assert.Null(field.RichText);
            Assert.Null(field.AssetLink);
            Assert.Equal(new[] { "png", "jpeg" }, field.Image.AllowedFormats);
            // 5000000000 is beyond the 32-bit integer range, so MaxSizeBytes has to hold it as a
            // long.
            Assert.Equal(5000000000L, field.Image.MaxSizeBytes);
            Assert.Equal(600, field.Image.RecommendedHeightPixels);
            Assert.Equal(800, field.Image.RecommendedWidthPixels);
            Assert.Equal("PDF", field.Image.DefaultValue.Format.Value);
            Assert.Equal("COVER", field.Image.DefaultValue.PageType.Value);
            Assert.Equal("https://p", field.Image.DefaultValue.Url);
        }

        [Fact]
        public void EmailTargetDetailIsRead()
        {
            // RejectedCount is 0, and it must be read as 0 rather than treated as absent.
            var detail = TestCbor.Read(EmailTargetDetailUnmarshaller.Instance, new Map
            {
                { "AttachedAt", new DateTimeOffset(2024, 5, 6, 7, 8, 9, TimeSpan.Zero) }, { "DuplicateCount", 2 }, { "FileName", "t.csv" },
                { "RejectedCount", 0 }, { "ScanStatus", "CLEAN" }, { "ValidCount", 98 },
            });

            Assert.Equal(new DateTime(2024, 5, 6, 7, 8, 9, DateTimeKind.Utc), detail.AttachedAt);
            Assert.Equal(2, detail.DuplicateCount);
            Assert.Equal("t.csv", detail.FileName);
            Assert.Equal(0, detail.RejectedCount);
            Assert.Equal("CLEAN", detail.ScanStatus.Value);
            Assert.Equal(98, detail.ValidCount);
            // An empty byte array reads as a null detail rather than an empty one.
            Assert.Null(TestCbor.Read(EmailTargetDetailUnmarshaller.Instance, new byte[0]));
        }
    }
}
