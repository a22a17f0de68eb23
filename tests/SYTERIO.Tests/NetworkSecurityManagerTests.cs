/*
 * Checks the JSON marshallers and unmarshallers of the network security manager model against
 * exact texts. CreateDeployment requests are compared as whole bodies, together with their method,
 * path and headers, including the client token that is generated when none is given. Scope,
 * configuration and association structures are written and read through the TestJson helpers. A
 * conflict error body is read into its exception alongside an ErrorResponse, which supplies the
 * code, request ID and status.
 */
using System;
using System.Collections.Generic;
using System.Net;
using Amazon.NetworkSecurityManager.Model;
using Amazon.NetworkSecurityManager.Model.Internal.MarshallTransformations;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Xunit;

namespace SYTERIO.Tests
{
    public class NetworkSecurityManagerTests
    {
        [Fact]
        public void CreateDeploymentIsMarshalledToItsRequest()
        {
            // Lists of empty references are written as arrays of empty objects, one per element.
            // For example, two scopes give [{},{}].
            var request = CreateDeploymentRequestMarshaller.Instance.Marshall(new CreateDeploymentRequest
            {
                AssociatedPolicyList = new List<PolicyReference> { new PolicyReference() },
                AssociatedScopeList = new List<ScopeReference> { new ScopeReference(), new ScopeReference() },
                ClientToken = "tok",
                DeploymentConfiguration = new DeploymentConfiguration { EnableCrossAccountVisibility = false },
                DeploymentDescription = "desc",
                DeploymentName = "dep",
                IsPublished = true,
                Tags = new Dictionary<string, string> { ["env"] = "dev" },
            });

            Assert.Equal("POST", request.HttpMethod);
            Assert.Equal("/deployments", request.ResourcePath);
            Assert.Equal("2025-10-30", request.Headers["x-amz-api-version"]);
            Assert.Equal("application/json", request.Headers["Content-Type"]);
            // The expected text is exact, so key order, compact spacing and the presence of false
            // values all have to match.
            Assert.Equal("{\"associatedPolicyList\":[{}],\"associatedScopeList\":[{},{}],\"clientToken\":\"tok\","
                + "\"deploymentConfiguration\":{\"enableCrossAccountVisibility\":false},\"deploymentDescription\":\"desc\","
                + "\"deploymentName\":\"dep\",\"isPublished\":true,\"tags\":{\"env\":\"dev\"}}",
                TestJson.Parse(request.ContentStream).GetRawText());
        }

        [Fact]
        public void CreateDeploymentWithoutTokenSendsANewOneAndNoUnsetKeys()
        {
            // An empty request still yields a body, because the marshaller generates a client
            // token when none is set.
            var body = TestJson.Parse(CreateDeploymentRequestMarshaller.Instance.Marshall(new CreateDeploymentRequest()).ContentStream);

            // The token only has to parse as a GUID, since its value differs on each run.
            Assert.True(Guid.TryParse(body.GetProperty("clientToken").GetString(), out _));
            // The token is the only key, which shows that no unset member is written as null or as
            // a default.
            Assert.Single(body.EnumerateObject());
        }

        [Fact]
        public void AdminScopeInputIsWritten()
        {
            // IncludeAll is a Unit, and the expected text shows that a Unit is written as an empty
            // object.
            var json = TestJson.Write(AdminScopeInputMarshaller.Instance, new AdminScopeInput
            {
                FirewallTypeScope = new AdminFirewallTypeScope { AllFirewallTypesEnabled = false, FirewallTypes = new List<string> { "NETWORK" } },
                ScopeFilter = new AdminScopeFilterInput
                {
                    ExcludeOnly = new AdminScopeSelectionInput { Accounts = new List<string> { "111122223333" } },
                    IncludeAll = new Unit(),
                    IncludeOnly = new AdminScopeSelectionInput { OrganizationalUnits = new List<string> { "ou-1" } },
                },
            });

            Assert.Equal("{\"firewallTypeScope\":{\"allFirewallTypesEnabled\":false,\"firewallTypes\":[\"NETWORK\"]},"
                + "\"scopeFilter\":{\"excludeOnly\":{\"accounts\":[\"111122223333\"]},\"includeAll\":{},"
                + "\"includeOnly\":{\"organizationalUnits\":[\"ou-1\"]}}}", json.GetRawText());
        }

        [Fact]
        public void AdminScopeIsRead()
        {
            // The input has a null excludeOnly, a non-empty includeAll, and empty account objects.
            // It also has an unknown key, other, whose nested scopeFilter must be skipped rather
            // than read into the result.
            var scope = TestJson.Read(AdminScopeUnmarshaller.Instance,
                "{\"firewallTypeScope\":{\"allFirewallTypesEnabled\":true,\"firewallTypes\":[\"A\",\"B\"]},"
                + "\"scopeFilter\":{\"excludeOnly\":null,\"includeAll\":{\"x\":1},"
                + "\"includeOnly\":{\"accounts\":[{\"id\":\"1\"},{}],\"organizationalUnits\":[{}]}},\"other\":[{\"scopeFilter\":1}]}");

            Assert.True(scope.FirewallTypeScope.AllFirewallTypesEnabled);
            Assert.Equal(new[] { "A", "B" }, scope.FirewallTypeScope.FirewallTypes);
            Assert.Null(scope.ScopeFilter.ExcludeOnly);
            // The contents of includeAll are ignored, but the member is still non-null.
            Assert.NotNull(scope.ScopeFilter.IncludeAll);
            // Empty objects in a list still count as elements, so two accounts are read.
            Assert.Equal(2, scope.ScopeFilter.IncludeOnly.Accounts.Count);
            Assert.Single(scope.ScopeFilter.IncludeOnly.OrganizationalUnits);
        }

        [Fact]
        public void AlbConfigurationIsWrittenAndRead()
        {
            var json = TestJson.Write(AlbConfigurationMarshaller.Instance, new AlbConfiguration { IpAddressType = "ipv4", Scheme = "internal" });
            Assert.Equal("{\"ipAddressType\":\"ipv4\",\"scheme\":\"internal\"}", json.GetRawText());

            // The keys arrive in the opposite order from the written text, so reading does not
            // depend on key order.
            var read = TestJson.Read(AlbConfigurationUnmarshaller.Instance, "{\"scheme\":\"internet-facing\",\"ipAddressType\":\"dualstack\"}");
            Assert.Equal("dualstack", read.IpAddressType.Value);
            // Same shows that a known value read from JSON is the shared instance FindValue
            // returns, not a new object.
            Assert.Same(Scheme.FindValue("internet-facing"), read.Scheme);
        }

        [Fact]
        public void AssociationsAndConfigurationIssuesAreRead()
        {
            Assert.Equal("p", TestJson.Read(AssociatedPolicyUnmarshaller.Instance, "{\"policyArn\":\"p\"}").PolicyArn);
            Assert.Equal("r", TestJson.Read(AssociatedRuleUnmarshaller.Instance, "{\"ruleArn\":\"r\"}").RuleArn);
            Assert.Equal("s", TestJson.Read(AssociatedScopeUnmarshaller.Instance, "{\"scopeArn\":\"s\"}").ScopeArn);
            var either = TestJson.Read(AssociatedTemplateOrRuleUnmarshaller.Instance, "{\"templateArn\":\"t\",\"ruleArn\":\"r\"}");
            // When both keys are present, both the rule ARN and the template ARN are kept.
            Assert.Equal(("r", "t"), (either.RuleArn, either.TemplateArn));
            var issue = TestJson.Read(ConfigurationIssueUnmarshaller.Instance, "{\"actualValue\":\"a\",\"configurationName\":\"c\",\"expectedValue\":\"e\"}");
            Assert.Equal(("a", "c", "e"), (issue.ActualValue, issue.ConfigurationName, issue.ExpectedValue));
            // A bare JSON null reads as a null structure.
            Assert.Null(TestJson.Read(AssociatedRuleUnmarshaller.Instance, "null"));
        }

        [Fact]
        public void ConflictExceptionKeepsTheErrorAndReadsTheResource()
        {
            // The ErrorResponse supplies the code, request ID, status and type. The body supplies
            // only the message and the resource fields.
            var errorResponse = new ErrorResponse { Code = "ConflictException", Message = "busy", RequestId = "r-1", StatusCode = HttpStatusCode.Conflict, Type = ErrorType.Sender };
            using (var context = TestJson.Context("{\"message\":\"busy\",\"resourceId\":\"d-1\",\"resourceType\":\"DEPLOYMENT\"}"))
            {
                // The reader is built over the context's stream with the context's depth limit. It
                // is passed by ref so the unmarshaller reads from it directly.
                var reader = new Amazon.Runtime.Internal.Util.StreamingUtf8JsonReader(context.Stream, 4096, context.JsonMaxDepth);
                var error = ConflictExceptionUnmarshaller.Instance.Unmarshall(context, errorResponse, ref reader);

                Assert.Equal(("busy", "ConflictException", "r-1", HttpStatusCode.Conflict), (error.Message, error.ErrorCode, error.RequestId, error.StatusCode));
                // ResourceId and ResourceType come only from the body, so they show the
                // exception's own members were filled.
                Assert.Equal(("d-1", "DEPLOYMENT"), (error.ResourceId, error.ResourceType));
            }
        }
    }
}
