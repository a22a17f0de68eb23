/*
 * Checks the APIPortal request marshallers and response unmarshallers without any network. Each
 * test builds a request with an operation's marshaller and inspects its method, resource path,
 * path resources, headers and JSON body, or feeds JSON text to an unmarshaller through the
 * TestJson helpers and inspects the result. Delete builds the bodiless requests shared by the path
 * test and the missing-field test. ErrorCases crosses unmarshallers with error codes to check
 * which code becomes which exception type. The remaining tests write and read single nested shapes
 * through their own marshallers and unmarshallers.
 */
using System;
using System.Collections.Generic;
using System.Net;
using Amazon.APIPortal;
using Amazon.APIPortal.Model;
using Amazon.APIPortal.Model.Internal.MarshallTransformations;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Xunit;
using Authorization = Amazon.APIPortal.Model.Authorization;

namespace SYTERIO.Tests
{
    public class APIPortalTests
    {
        /// <summary>
        /// Maps an operation name to its marshalled request. When withIds is false every id stays
        /// null, so marshallers that need a path field throw inside this call. Any name not matched
        /// falls to AssociateManagedApis, which is how the "AssociateManagedApis" case in
        /// MissingPathFieldsThrow reaches that marshaller. The two discovery-configuration requests
        /// take no id, so withIds makes no difference to them.
        /// </summary>
        private static IRequest Delete(string operation, bool withIds = true)
        {
            // The first path field always gets "i-1" and the second gets "i-2", so the expected
            // pairs show which field filled which placeholder.
            string id = withIds ? "i-1" : null, other = withIds ? "i-2" : null;
            return operation switch
            {
                "DeleteDiscoveryConfiguration" => DeleteDiscoveryConfigurationRequestMarshaller.Instance.Marshall(new DeleteDiscoveryConfigurationRequest()),
                "DeleteOrganizationDiscoveryConfiguration" => DeleteOrganizationDiscoveryConfigurationRequestMarshaller.Instance.Marshall(new DeleteOrganizationDiscoveryConfigurationRequest()),
                "DeleteManagedApi" => DeleteManagedApiRequestMarshaller.Instance.Marshall(new DeleteManagedApiRequest { ManagedApiId = id }),
                "DeletePortal" => DeletePortalRequestMarshaller.Instance.Marshall(new DeletePortalRequest { PortalId = id }),
                "DeleteProductApiPage" => DeleteProductApiPageRequestMarshaller.Instance.Marshall(new DeleteProductApiPageRequest { ProductId = id, ProductApiPageId = other }),
                "DeleteProductPage" => DeleteProductPageRequestMarshaller.Instance.Marshall(new DeleteProductPageRequest { ProductId = id, ProductPageId = other }),
                "ListTagsForResource" => ListTagsForResourceRequestMarshaller.Instance.Marshall(new ListTagsForResourceRequest { ResourceArn = id }),
                _ => AssociateManagedApisRequestMarshaller.Instance.Marshall(new AssociateManagedApisRequest { ProductId = id }),
            };
        }

        /// <summary>
        /// The last column is the ordinal-sorted list of "placeholder=value" pairs. It is empty for
        /// the two discovery-configuration operations, whose paths have no placeholders.
        /// ListTagsForResource is a GET rather than a DELETE but is still expected to carry no
        /// body.
        /// </summary>
        [Theory]
        [InlineData("DeleteDiscoveryConfiguration", "DELETE", "/discovery-configuration", "")]
        [InlineData("DeleteOrganizationDiscoveryConfiguration", "DELETE", "/org-discovery-configuration", "")]
        [InlineData("DeleteManagedApi", "DELETE", "/managedapis/{managedApiId}", "{managedApiId}=i-1")]
        [InlineData("DeletePortal", "DELETE", "/portals/{portalId}", "{portalId}=i-1")]
        [InlineData("DeleteProductApiPage", "DELETE", "/products/{productId}/apipages/{productApiPageId}", "{productApiPageId}=i-2,{productId}=i-1")]
        [InlineData("DeleteProductPage", "DELETE", "/products/{productId}/productpages/{productPageId}", "{productId}=i-1,{productPageId}=i-2")]
        [InlineData("ListTagsForResource", "GET", "/tags/{resourceArn}", "{resourceArn}=i-1")]
        public void BodilessRequestsAreMarshalledToTheirPaths(string operation, string method, string path, string pathResources)
        {
            var request = Delete(operation);

            Assert.Equal(method, request.HttpMethod);
            Assert.Equal(path, request.ResourcePath);
            // Sorting makes the check independent of the dictionary's order. For example,
            // DeleteProductApiPage gives "{productApiPageId}=i-2,{productId}=i-1" because after
            // the shared "{product" prefix, 'A' (65) sorts before 'I' (73).
            Assert.Equal(pathResources, string.Join(",", SortedPairs(request.PathResources)));
            // Every request, body or not, must carry the fixed API version header.
            Assert.Equal("2026-04-30", request.Headers["x-amz-api-version"]);
            // A null ContentStream shows the marshaller wrote no body at all, not even an empty
            // JSON object.
            Assert.Null(request.ContentStream);
        }

        /// <summary>
        /// Turns a map into "key=value" strings sorted ordinally, so the result is the same
        /// whatever order the map enumerates in.
        /// </summary>
        private static IEnumerable<string> SortedPairs(IDictionary<string, string> map)
        {
            var pairs = new List<string>();
            foreach (var kv in map)
                pairs.Add(kv.Key + "=" + kv.Value);
            pairs.Sort(StringComparer.Ordinal);
            return pairs;
        }

        /// <summary>
        /// The field column is the one named in the thrown message. When several ids are null, that
        /// is the field the marshaller checks first: ProductApiPageId for DeleteProductApiPage, but
        /// ProductId for DeleteProductPage.
        /// </summary>
        [Theory]
        [InlineData("DeleteManagedApi", "ManagedApiId")]
        [InlineData("DeletePortal", "PortalId")]
        [InlineData("DeleteProductApiPage", "ProductApiPageId")]
        [InlineData("DeleteProductPage", "ProductId")]
        [InlineData("ListTagsForResource", "ResourceArn")]
        [InlineData("AssociateManagedApis", "ProductId")]
        public void MissingPathFieldsThrow(string operation, string field)
        {
            // Assert.Throws matches the exact type, so these failures must be the base service
            // exception and not a subclass.
            var error = Assert.Throws<AmazonAPIPortalException>(() => Delete(operation, withIds: false));
            Assert.Equal("Request object does not have required field " + field + " set", error.Message);
        }

        [Fact]
        public void AssociateManagedApisIsMarshalledAndItsFailuresRead()
        {
            // The slash in "p/1" is expected back unchanged in PathResources under the {productId}
            // placeholder.
            var request = AssociateManagedApisRequestMarshaller.Instance.Marshall(new AssociateManagedApisRequest { ProductId = "p/1", ManagedApiIds = new List<string> { "m-1", "m-2" } });
            Assert.Equal(("POST", "/products/{productId}/associate", "p/1"), (request.HttpMethod, request.ResourcePath, request.PathResources["{productId}"]));
            // The body is parsed and re-emitted, so the comparison is on compact JSON with the
            // list order kept.
            Assert.Equal("{\"managedApiIds\":[\"m-1\",\"m-2\"]}", TestJson.Parse(request.ContentStream).GetRawText());

            // The unknown "extra" member is skipped, and the empty item object still yields an
            // entry, so two failed items are read.
            var response = TestJson.Response<AssociateManagedApisResponse>(AssociateManagedApisResponseUnmarshaller.Instance,
                "{\"failedItems\":[{\"managedApiId\":\"m-2\"},{}],\"extra\":true}");
            Assert.Equal(2, response.FailedItems.Count);
        }

        [Fact]
        public void CreateManagedApiIsMarshalled()
        {
            // Only ApiSignature and Tags are set, so the body is expected to hold just those two
            // members, with camel-case names and Port as a JSON number.
            var request = CreateManagedApiRequestMarshaller.Instance.Marshall(new CreateManagedApiRequest
            {
                ApiSignature = new ApiSignature { Hostname = "h", Method = "GET", Path = "/x", Port = 8443, ResourceArn = "arn:r" },
                Tags = new Dictionary<string, string> { ["k"] = "v" },
            });

            Assert.Equal(("POST", "/managedapis"), (request.HttpMethod, request.ResourcePath));
            Assert.Equal("{\"apiSignature\":{\"hostname\":\"h\",\"method\":\"GET\",\"path\":\"/x\",\"port\":8443,\"resourceArn\":\"arn:r\"},\"tags\":{\"k\":\"v\"}}",
                TestJson.Parse(request.ContentStream).GetRawText());
        }

        [Fact]
        public void ListProductsAndListTagsForResourceResponsesAreRead()
        {
            // The empty first item still counts, giving two items alongside the next token.
            var products = TestJson.Response<ListProductsResponse>(ListProductsResponseUnmarshaller.Instance, "{\"items\":[{},{\"name\":\"x\"}],\"nextToken\":\"n-2\"}");
            Assert.Equal(2, products.Items.Count);
            Assert.Equal("n-2", products.NextToken);

            var tags = TestJson.Response<ListTagsForResourceResponse>(ListTagsForResourceResponseUnmarshaller.Instance, "{\"tags\":{\"a\":\"1\",\"b\":\"2\"}}");
            // Tags are compared as a dictionary, so their order in the JSON does not matter.
            Assert.Equal(new Dictionary<string, string> { ["a"] = "1", ["b"] = "2" }, tags.Tags);
        }

        /// <summary>
        /// Yields one case for each of the eight unmarshallers crossed with each of the six codes,
        /// 48 in all. Only the unmarshaller's type name is passed, and the test resolves it back to
        /// the instance. A code in that unmarshaller's list expects its own exception type; any
        /// other code expects the base AmazonAPIPortalException. For example, ListProducts with
        /// ConflictException expects the base type.
        /// </summary>
        public static IEnumerable<object[]> ErrorCases()
        {
            var all = new Dictionary<string, Type>
            {
                ["AccessDeniedException"] = typeof(AccessDeniedException),
                ["BadRequestException"] = typeof(BadRequestException),
                ["ConflictException"] = typeof(ConflictException),
                ["InternalServerException"] = typeof(InternalServerException),
                ["LimitExceededException"] = typeof(LimitExceededException),
                ["ResourceNotFoundException"] = typeof(ResourceNotFoundException),
            };
            var maps = new (JsonResponseUnmarshaller, string[])[]
            {
                (AssociateManagedApisResponseUnmarshaller.Instance, new[] { "AccessDeniedException", "BadRequestException", "LimitExceededException", "ResourceNotFoundException" }),
                (DeleteDiscoveryConfigurationResponseUnmarshaller.Instance, new[] { "AccessDeniedException", "BadRequestException", "InternalServerException", "ResourceNotFoundException" }),
                (DeleteOrganizationDiscoveryConfigurationResponseUnmarshaller.Instance, new[] { "AccessDeniedException", "BadRequestException", "InternalServerException", "ResourceNotFoundException" }),
                (DeleteManagedApiResponseUnmarshaller.Instance, new[] { "AccessDeniedException", "BadRequestException", "ConflictException", "LimitExceededException", "ResourceNotFoundException" }),
                (DeletePortalResponseUnmarshaller.Instance, new[] { "AccessDeniedException", "BadRequestException", "ConflictException", "LimitExceededException", "InternalServerException", "ResourceNotFoundException" }),
                (DeleteProductApiPageResponseUnmarshaller.Instance, new[] { "AccessDeniedException", "BadRequestException", "LimitExceededException", "ResourceNotFoundException" }),
                (ListProductsResponseUnmarshaller.Instance, new[] { "AccessDeniedException", "BadRequestException", "LimitExceededException" }),
                (ListTagsForResourceResponseUnmarshaller.Instance, new[] { "AccessDeniedException", "BadRequestException", "LimitExceededException", "ResourceNotFoundException" }),
            };
            foreach (var (unmarshaller, mapped) in maps)
                foreach (var code in all.Keys)
                    yield return new object[] { unmarshaller.GetType().Name, code, Array.IndexOf(mapped, code) >= 0 ? all[code] : typeof(AmazonAPIPortalException) };
        }

        [Theory]
        [MemberData(nameof(ErrorCases))]
        public void ErrorCodesBecomeTheOperationsExceptions(string unmarshallerName, string code, Type expected)
        {
            // Looks up the unmarshaller by its type name in the same namespace as
            // AssociateManagedApisResponseUnmarshaller, then reads its static Instance property.
            var unmarshaller = (JsonResponseUnmarshaller)typeof(AssociateManagedApisResponseUnmarshaller).Assembly
                .GetType("Amazon.APIPortal.Model.Internal.MarshallTransformations." + unmarshallerName).GetProperty("Instance").GetValue(null);

            // The error type header carries "code:detail". The assertion below expects ErrorCode
            // to be only the part before the colon, the message to come from the body and the
            // request id from the x-amzn-RequestId header.
            var error = TestJson.Error(unmarshaller, HttpStatusCode.BadRequest, "{\"message\":\"no\"}", "x-amzn-ErrorType", code + ":detail", "x-amzn-RequestId", "r-7");

            // IsType requires the exact type, so an unmapped code must not come back as some
            // sibling exception.
            Assert.IsType(expected, error);
            Assert.Equal((code, "no", "r-7", HttpStatusCode.BadRequest), (error.ErrorCode, error.Message, error.RequestId, error.StatusCode));
        }

        [Fact]
        public void DeleteResponsesAreEmpty()
        {
            // Some of these unmarshallers get an empty body and others get "{}"; either way each
            // must return its operation's own response type.
            Assert.IsType<DeletePortalResponse>(TestJson.Response<AmazonWebServiceResponse>(DeletePortalResponseUnmarshaller.Instance, ""));
            Assert.IsType<DeleteManagedApiResponse>(TestJson.Response<AmazonWebServiceResponse>(DeleteManagedApiResponseUnmarshaller.Instance, "{}"));
            Assert.IsType<DeleteProductApiPageResponse>(TestJson.Response<AmazonWebServiceResponse>(DeleteProductApiPageResponseUnmarshaller.Instance, "{}"));
            Assert.IsType<DeleteDiscoveryConfigurationResponse>(TestJson.Response<AmazonWebServiceResponse>(DeleteDiscoveryConfigurationResponseUnmarshaller.Instance, ""));
            Assert.IsType<DeleteOrganizationDiscoveryConfigurationResponse>(TestJson.Response<AmazonWebServiceResponse>(DeleteOrganizationDiscoveryConfigurationResponseUnmarshaller.Instance, ""));
        }

        [Fact]
        public void AuthorizationIsWrittenAndRead()
        {
            var cognito = new Authorization
            {
                AuthorizationConfig = new AuthorizationConfig { CognitoConfig = new CognitoConfig { AppClientId = "c", IdentityPoolId = "i", UserPoolArn = "u", UserPoolDomain = "d" } },
                FineGrainedAccessControl = "ENABLED",
            };
            var json = "{\"authorizationConfig\":{\"cognitoConfig\":{\"appClientId\":\"c\",\"identityPoolId\":\"i\",\"userPoolArn\":\"u\",\"userPoolDomain\":\"d\"}},\"fineGrainedAccessControl\":\"ENABLED\"}";
            // Members are expected in this order, nested under authorizationConfig, with unset
            // members left out.
            Assert.Equal(json, TestJson.Write(AuthorizationMarshaller.Instance, cognito).GetRawText());
            // An empty None choice must still be written, as an empty object.
            Assert.Equal("{\"authorizationConfig\":{\"none\":{}}}",
                TestJson.Write(AuthorizationMarshaller.Instance, new Authorization { AuthorizationConfig = new AuthorizationConfig { None = new None() } }).GetRawText());

            var read = TestJson.Read(AuthorizationUnmarshaller.Instance, json);
            var config = read.AuthorizationConfig.CognitoConfig;
            Assert.Equal(("c", "i", "u", "d", "ENABLED"), (config.AppClientId, config.IdentityPoolId, config.UserPoolArn, config.UserPoolDomain, read.FineGrainedAccessControl));
            // An unknown member inside "none" is ignored, and an explicit null cognitoConfig does
            // not stop None from being read.
            Assert.NotNull(TestJson.Read(AuthorizationConfigUnmarshaller.Instance, "{\"none\":{\"future\":[1]},\"cognitoConfig\":null}").None);
        }

        [Fact]
        public void ApiSignatureIsRead()
        {
            var signature = TestJson.Read(ApiSignatureUnmarshaller.Instance, "{\"hostname\":\"h\",\"method\":\"PUT\",\"path\":\"/p\",\"port\":443,\"resourceArn\":\"arn:x\"}");
            // Port is read as a nullable number, hence .Value.
            Assert.Equal(("h", "PUT", "/p", 443, "arn:x"), (signature.Hostname, signature.Method, signature.Path, signature.Port.Value, signature.ResourceArn));
        }

        [Fact]
        public void PortalContentIsWritten()
        {
            var json = TestJson.Write(PortalContentMarshaller.Instance, new PortalContent { Description = "d", DisplayName = "n", Theme = new PortalTheme() });
            // An empty PortalTheme is written as an empty object, not left out.
            Assert.Equal("{\"description\":\"d\",\"displayName\":\"n\",\"theme\":{}}", json.GetRawText());
        }

        [Fact]
        public void OrganizationDiscoveryStructuresAreWrittenAndRead()
        {
            var filters = new OrganizationDiscoveryFilters { ExclusionFilters = new DiscoveryExclusionFilters(), InclusionFilters = new DiscoveryInclusionFilters() };
            Assert.Equal("{\"exclusionFilters\":{},\"inclusionFilters\":{}}", TestJson.Write(OrganizationDiscoveryFiltersMarshaller.Instance, filters).GetRawText());

            // The two timestamps come in different forms: createdAt as epoch seconds and updatedAt
            // as an ISO string. Both must be read as UTC DateTime values.
            var data = TestJson.Read(OrganizationDiscoveryConfigurationDataUnmarshaller.Instance,
                "{\"arn\":\"arn:o\",\"createdAt\":1700000000,\"discoveryFilters\":{\"inclusionFilters\":{}},\"discoverySources\":[\"s\"],"
                + "\"exclusionFilters\":{},\"features\":[\"f1\",\"f2\"],\"status\":\"ACTIVE\",\"updatedAt\":\"2024-01-02T00:00:00Z\"}");
            Assert.Equal("arn:o", data.Arn);
            Assert.Equal(new DateTime(2023, 11, 14, 22, 13, 20, DateTimeKind.Utc), data.CreatedAt);
            Assert.NotNull(data.DiscoveryFilters.InclusionFilters);
            // A nested filters object that lacks exclusionFilters leaves that property null, while
            // the top-level empty exclusionFilters object below reads as non-null.
            Assert.Null(data.DiscoveryFilters.ExclusionFilters);
            Assert.Equal(new[] { "s" }, data.DiscoverySources);
            Assert.NotNull(data.ExclusionFilters);
            Assert.Equal(new[] { "f1", "f2" }, data.Features);
            // Status is a constant-class value, so the test compares its string Value.
            Assert.Equal("ACTIVE", data.Status.Value);
            Assert.Equal(new DateTime(2024, 1, 2, 0, 0, 0, DateTimeKind.Utc), data.UpdatedAt);
        }
    }
}
