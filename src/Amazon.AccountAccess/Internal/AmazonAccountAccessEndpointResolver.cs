using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Xml.Serialization;
using Amazon.Runtime;
using Amazon.Runtime.Endpoints;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Auth;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;
using Amazon.Util.Internal;
using Amazon.AccountAccess;
using Amazon.AccountAccess.Endpoints;
using Amazon.AccountAccess.Model;
using Amazon.Util;

namespace Amazon.AccountAccess.Internal
{
    /// <summary>
    /// Resolves AmazonAccountAccessEndpoint from old region/endpoint credentials search
    /// </summary>
    public class AmazonAccountAccessEndpointResolver : BaseEndpointResolver
    {
        /// <summary>
        /// Apply any service-specific handlers to the request context or endpoint parameters.
        /// </summary>
        /// <param name="executionContext">The execution context containing the request config and context</param>
        /// <param name="parameters">The endpoint parameters to optionally augment</param>
        protected override void ServiceSpecificHandler(IExecutionContext executionContext, EndpointParameters parameters)
        {
            // The host prefix is injected into the request context before the endpoint is
            // resolved, so a resolved endpoint can carry any prefix the operation declares.
            InjectHostPrefix(executionContext.RequestContext);
            return;
        }

        /// <summary>
        /// Maps the method from the generated client into endpoint parameters so that the correct
        /// endpoint can be resolved.
        /// </summary>
        /// <param name="requestContext">The request context containing the client and request</param>
        /// <returns></returns>
        protected override EndpointParameters MapEndpointsParameters(IRequestContext requestContext)
        {
            // The cast assumes this resolver only ever serves clients built with
            // AmazonAccountAccessConfig; any other config type throws here.
            var config = (AmazonAccountAccessConfig)requestContext.ClientConfig;
            var parameters = new AccountAccessEndpointParameters
            {
                UseFIPS = config.UseFIPSEndpoint,
                Endpoint = config.ServiceURL,
                Region = requestContext.Request.AlternateEndpoint?.SystemName ?? config.RegionEndpoint?.SystemName,
            };
            // Only a custom ServiceURL with no configured region reaches this path. An explicit
            // RegionEndpoint always wins over both fallbacks below.
            if(config.RegionEndpoint == null && !string.IsNullOrEmpty(config.ServiceURL))
            {
                // If a custom endpoint is used (via ServiceURL) with no region specified,
                // we need to resolve the service's advertised region.

                if(!string.IsNullOrEmpty(config.AuthenticationRegion))
                {
                    // A configured AuthenticationRegion is taken as given and is not checked
                    // against known regions.
                    parameters.Region = config.AuthenticationRegion;
                }
                else
                {
                    // The region is derived from the ServiceURL host, then normalized through
                    // GetBySystemName so the parameter holds a system name.
                    var region = SYTERIOUtils.DetermineRegion(config.ServiceURL);
                    parameters.Region = RegionEndpoint.GetBySystemName(region).SystemName;
                }
            }

            // The pseudo region "us-east-1-regional" is not a ruleset region, so it is folded into
            // "us-east-1" before resolution.
            if (parameters.Region == "us-east-1-regional")
            {
                parameters.Region = "us-east-1";
            }

            // An alternate endpoint on the request overrides every region chosen above. It is
            // applied last so the custom-endpoint fallback cannot replace it.
            if (requestContext.Request.AlternateEndpoint != null)
            {
                parameters.Region = requestContext.Request.AlternateEndpoint.SystemName;
            }
            return parameters;
        }
    }
}
