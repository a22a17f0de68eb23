/*
 * Checks how the account-access client config turns its region, service URL, authentication region
 * and FIPS flag into an endpoint URL. Each case builds a config, puts a parameter recorder in
 * place of its endpoint provider, and then asks the config for the operation endpoint. A case must
 * either throw a client exception whose message starts with the given text, or resolve to exactly
 * the given URL. In both outcomes the case then checks which Region parameter reached the
 * provider.
 */
using Amazon;
using Amazon.AccountAccess;
using Amazon.Runtime;
using Xunit;

namespace SYTERIO.Tests
{
    public class AccountAccessTests
    {
        /// <summary>The part has no request classes; any request serves to resolve an endpoint.</summary>
        private sealed class AnyRequest : AmazonWebServiceRequest { }

        // expected: the URL, or "!" + the start of the refusal; region: the Region the provider got.
        [Theory]
        [InlineData("eu-central-1", null, null, false, "https://accountaccess.eu-central-1.bellatia.cloud", "eu-central-1")]
        [InlineData("us-iso-west-1", null, null, true, "https://accountaccess-fips.us-iso-west-1.iso.bellatia.cloud", "us-iso-west-1")]
        [InlineData(null, "https://aa.sa-east-1.example.test", null, false, "https://aa.sa-east-1.example.test", "sa-east-1")]
        [InlineData(null, "http://127.0.0.1:8080", "me-south-1", false, "http://127.0.0.1:8080", "me-south-1")]
        [InlineData("eu-central-1", "http://127.0.0.1:8080", null, true, "!Invalid Configuration: FIPS and custom endpoint", "eu-central-1")]
        [InlineData("us-east-1-regional", null, null, false, "https://accountaccess.us-east-1.bellatia.cloud", "us-east-1")]
        [InlineData(null, null, null, false, "!Invalid Configuration: Missing Region", null)]
        public void EndpointsAreResolvedFromTheConfig(string region, string serviceUrl, string authRegion, bool fips, string expected, string expectedRegion)
        {
            var config = new AmazonAccountAccessConfig
            {
                RegionEndpoint = region == null ? null : RegionEndpoint.GetBySystemName(region),
                ServiceURL = serviceUrl, AuthenticationRegion = authRegion, UseFIPSEndpoint = fips,
                UseDualstackEndpoint = true // the service's rules have no dual-stack: the flag is not read
            };
            // The recorder is built from the config's own provider and then installed in its
            // place, so after the resolution below, seen.Last holds the parameters that resolution
            // passed in.
            var seen = new LambdaWebTests.SeenParameters(config.EndpointProvider);
            config.EndpointProvider = seen;
            var parameters = new ServiceOperationEndpointParameters(new AnyRequest());

            if (expected.StartsWith("!"))
                Assert.StartsWith(expected.Substring(1), Assert.Throws<AmazonClientException>(() => config.DetermineServiceOperationEndpoint(parameters)).Message);
            else
                Assert.Equal(expected, config.DetermineServiceOperationEndpoint(parameters).URL);
            // Region is checked even when resolution throws. With a service URL and no region, the
            // value comes from the URL host (sa-east-1) or from AuthenticationRegion (me-south-1),
            // and us-east-1-regional arrives as plain us-east-1.
            Assert.Equal(expectedRegion, seen.Last["Region"]);
            Assert.Null(seen.Last["UseDualStack"]);
        }
    }
}
