/*
 * Checks the EC2 query-protocol marshallers and XML unmarshallers for a few operations and shapes.
 * Request marshallers are run to a form-encoded POST and their body is read back as text.
 * Responses and errors go through TestXml.Response and TestXml.Error, so the unmarshaller builds
 * its own context. Standalone structures are read with TestXml.Read from their own element.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using Amazon.EC2;
using Amazon.EC2.Model;
using Amazon.EC2.Model.Internal.MarshallTransformations;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Xunit;

namespace SYTERIO.Tests
{
    public class EC2Tests
    {
        private static string Body(IRequest request)
        {
            // Rewinds first, so the whole body is read wherever the marshaller left the stream.
            request.ContentStream.Position = 0;
            return new StreamReader(request.ContentStream).ReadToEnd();
        }

        [Fact]
        public void GetNetworkingFlexCostAllocationPolicyVersionsRequestIsAFormPost()
        {
            var request = GetNetworkingFlexCostAllocationPolicyVersionsRequestMarshaller.Instance.Marshall(
                new GetNetworkingFlexCostAllocationPolicyVersionsRequest { DryRun = true, FcaPolicyId = "fca-1", VersionsToInclude = new List<int> { 3, 5 } });

            Assert.Equal("POST", request.HttpMethod);
            // List members are numbered from 1, so the second entry, 5, is under ".2".
            Assert.Equal("5", request.Parameters["VersionsToInclude.2"]);
            // Keys come out in sorted order. DryRun is written as lowercase "true", Version is
            // added, and the list is expanded into numbered keys.
            Assert.Equal("Action=GetNetworkingFlexCostAllocationPolicyVersions&DryRun=true&FcaPolicyId=fca-1&Version=2016-11-15&VersionsToInclude.1=3&VersionsToInclude.2=5", Body(request));
            Assert.Equal("application/x-www-form-urlencoded; charset=utf-8", request.Headers["Content-Type"]);
        }

        [Fact]
        public void ModifyMetricCategoryRequestEncodesItsValues()
        {
            // The category id holds a space and an ampersand and one metric holds a slash, to
            // check escaping.
            var request = ModifyMetricCategoryRequestMarshaller.Instance.Marshall(
                new ModifyMetricCategoryRequest { MetricCategoryId = "mc 1&x", Metrics = new List<string> { "cpu/total", "net" } });

            // Space becomes %20, '&' becomes %26 and '/' becomes %2F. The list is written under
            // "Metric", not the property name "Metrics".
            Assert.Equal("Action=ModifyMetricCategory&Metric.1=cpu%2Ftotal&Metric.2=net&MetricCategoryId=mc%201%26x&Version=2016-11-15", Body(request));
        }

        [Fact]
        public void GetNetworkingFlexCostAllocationPolicyVersionsResponseIsRead()
        {
            // The first item holds an unknown element with its own nested version 9, which must
            // not replace version 2. The second item has only a version. natFcaPolicyDocument is
            // empty.
            var response = TestXml.Response<GetNetworkingFlexCostAllocationPolicyVersionsResponse>(GetNetworkingFlexCostAllocationPolicyVersionsResponseUnmarshaller.Instance,
                "<GetNetworkingFlexCostAllocationPolicyVersionsResponse xmlns=\"urn:ec2\"><requestId>r-1</requestId><fcaPolicyVersions>"
                + "<item><fcaPolicyId>fca-1</fcaPolicyId><extra><version>9</version></extra><version>2</version><createdAt>2024-05-01T10:00:00.000Z</createdAt>"
                + "<showBackEnabled>true</showBackEnabled><networkResourceType>instance</networkResourceType>"
                + "<instanceFcaPolicyDocument><cidrRangeSpecifications><item><description>in</description></item></cidrRangeSpecifications>"
                + "<dimensions><item>vpc</item><item>subnet</item></dimensions><reportingGranularity><item>hourly</item></reportingGranularity></instanceFcaPolicyDocument>"
                + "<natFcaPolicyDocument/><description>first</description></item>"
                + "<item><version>3</version></item></fcaPolicyVersions></GetNetworkingFlexCostAllocationPolicyVersionsResponse>");

            Assert.Equal(2, response.FcaPolicyVersions.Count);
            var first = response.FcaPolicyVersions[0];
            Assert.Equal("fca-1", first.FcaPolicyId);
            Assert.Equal(2, first.Version);
            // The timestamp's milliseconds are zero, and the result is UTC.
            Assert.Equal(new DateTime(2024, 5, 1, 10, 0, 0, DateTimeKind.Utc), first.CreatedAt);
            Assert.True(first.ShowBackEnabled);
            Assert.Equal("instance", first.NetworkResourceType);
            Assert.Equal(new[] { "vpc", "subnet" }, first.InstanceFcaPolicyDocument.Dimensions);
            Assert.Equal(new[] { "hourly" }, first.InstanceFcaPolicyDocument.ReportingGranularity);
            Assert.NotNull(first.InstanceFcaPolicyDocument.CidrRangeSpecifications);
            // An empty element still yields an object, not null.
            Assert.NotNull(first.NatFcaPolicyDocument);
            Assert.Equal("first", first.Description);
            Assert.Equal(3, response.FcaPolicyVersions[1].Version);
            // Members missing from an item stay null.
            Assert.Null(response.FcaPolicyVersions[1].FcaPolicyId);
        }

        [Fact]
        public void ModifyMetricCategoryResponseIsRead()
        {
            // A tag item holds its own metricCategoryId, "inner", which must not overwrite the
            // category's "mc-1".
            var response = TestXml.Response<ModifyMetricCategoryResponse>(ModifyMetricCategoryResponseUnmarshaller.Instance,
                "<ModifyMetricCategoryResponse><requestId>r-1</requestId><metricCategory><metricCategoryId>mc-1</metricCategoryId>"
                + "<tagSet><item><key>k</key><metricCategoryId>inner</metricCategoryId></item></tagSet>"
                + "<metricSet><item>cpu</item><item>net</item></metricSet></metricCategory></ModifyMetricCategoryResponse>");

            Assert.Equal("mc-1", response.MetricCategory.MetricCategoryId);
            Assert.Equal(new[] { "cpu", "net" }, response.MetricCategory.Metrics);
            // Only the one tag item is read, so the nested element did not start a second one.
            Assert.Single(response.MetricCategory.Tags);
        }

        [Fact]
        public void ErrorBodyBecomesAmazonEC2Exception()
        {
            var error = TestXml.Error(ModifyMetricCategoryResponseUnmarshaller.Instance, HttpStatusCode.BadRequest,
                "<Response><Errors><Error><Code>InvalidMetricCategoryId.NotFound</Code><Message>no such category</Message></Error></Errors><RequestID>r-9</RequestID></Response>");

            // The error path yields the service's own exception type, carrying the code, message,
            // request id, Sender type for 400 and status.
            var ec2 = Assert.IsType<AmazonEC2Exception>(error);
            Assert.Equal("InvalidMetricCategoryId.NotFound", ec2.ErrorCode);
            Assert.Equal("no such category", ec2.Message);
            Assert.Equal("r-9", ec2.RequestId);
            Assert.Equal(ErrorType.Sender, ec2.ErrorType);
            Assert.Equal(HttpStatusCode.BadRequest, ec2.StatusCode);
        }

        [Fact]
        public void FlexCostAllocationPolicyDescriptionIsRead()
        {
            // The tags list holds an empty item, and the policy document has an unknown child.
            var description = TestXml.Read(FlexCostAllocationPolicyDescriptionUnmarshaller.Instance,
                "<item><fcaPolicyArn>arn:fca</fcaPolicyArn><latestVersion>4</latestVersion><managedBy>account</managedBy>"
                + "<tags><item><key>k</key></item><item/></tags><pcxFcaPolicyDocument><x>1</x></pcxFcaPolicyDocument>"
                + "<ownerAccount>123</ownerAccount><updatedAt>2024-06-01T00:00:00Z</updatedAt></item>");

            Assert.Equal("arn:fca", description.FcaPolicyArn);
            Assert.Equal(4, description.LatestVersion);
            Assert.Equal("account", description.ManagedBy);
            // The empty <item/> still counts as a tag, giving two.
            Assert.Equal(2, description.Tags.Count);
            Assert.NotNull(description.PcxFcaPolicyDocument);
            Assert.Equal("123", description.OwnerAccount);
            Assert.Equal(new DateTime(2024, 6, 1, 0, 0, 0, DateTimeKind.Utc), description.UpdatedAt);
        }

        [Fact]
        public void IgwFirewallIsRead()
        {
            var firewall = TestXml.Read(IgwFirewallUnmarshaller.Instance, "<igwFirewall><firewallArn>arn:fw</firewallArn><status>active</status></igwFirewall>");

            Assert.Equal("arn:fw", firewall.FirewallArn);
            Assert.Equal("active", firewall.Status);
        }

        [Fact]
        public void ImageWatermarkIsRead()
        {
            var watermark = TestXml.Read(ImageWatermarkUnmarshaller.Instance,
                "<imageWatermark><sourceImageId>ami-1</sourceImageId><sourceImageRegion>r-1</sourceImageRegion><watermarkKey>wk</watermarkKey>"
                + "<sourceImageCreationTime>2024-01-02T03:04:05Z</sourceImageCreationTime><watermarkCreationTime/></imageWatermark>");

            Assert.Equal("ami-1", watermark.SourceImageId);
            Assert.Equal("r-1", watermark.SourceImageRegion);
            Assert.Equal("wk", watermark.WatermarkKey);
            Assert.Equal(new DateTime(2024, 1, 2, 3, 4, 5, DateTimeKind.Utc), watermark.SourceImageCreationTime);
            // An empty timestamp element gives null, not a default date.
            Assert.Null(watermark.WatermarkCreationTime);
        }

        [Fact]
        public void ImageWatermarkFilterResponseIsRead()
        {
            var filter = TestXml.Read(ImageWatermarkFilterResponseUnmarshaller.Instance,
                "<filter><maximumDaysSinceSourceImageCreated>30</maximumDaysSinceSourceImageCreated>"
                + "<maximumDaysSinceWatermarkCreated>7</maximumDaysSinceWatermarkCreated><watermarkKey>wk</watermarkKey></filter>");

            Assert.Equal(30, filter.MaximumDaysSinceSourceImageCreated);
            Assert.Equal(7, filter.MaximumDaysSinceWatermarkCreated);
            Assert.Equal("wk", filter.WatermarkKey);
            // A member absent from the XML stays null.
            Assert.Null(filter.SourceImageRegion);
        }
    }
}
