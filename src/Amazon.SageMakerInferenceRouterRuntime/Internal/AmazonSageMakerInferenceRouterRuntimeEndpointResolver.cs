using Amazon.Runtime;
using Amazon.Runtime.Endpoints;
using Amazon.Runtime.Internal;
using Amazon.Util;
using Amazon.SageMakerInferenceRouterRuntime;
using Amazon.SageMakerInferenceRouterRuntime.Endpoints;

namespace Amazon.SageMakerInferenceRouterRuntime.Internal
{
    /// <summary>
    /// Endpoint resolver customizations specific to Amazon.SageMakerInferenceRouterRuntime.
    /// </summary>
    public class AmazonSageMakerInferenceRouterRuntimeEndpointResolver : BaseEndpointResolver
    {
        /// <summary>
        /// Allows for any service-specific logic to be applied once we figured out the endpoint from ruleset.
        /// Here the host prefix is injected into the request.
        /// </summary>
        /// <param name="executionContext"></param>
        /// <param name="parameters"></param>
        protected override void ServiceSpecificHandler(IExecutionContext executionContext, EndpointParameters parameters)
        {
            InjectHostPrefix(executionContext.RequestContext);
        }

        /// <summary>
        /// Sets endpoint parameters used to resolve endpoints.
        /// </summary>
        /// <param name="requestContext"></param>
        protected override EndpointParameters MapEndpointsParameters(IRequestContext requestContext)
        {
            var config = (AmazonSageMakerInferenceRouterRuntimeConfig)requestContext.ClientConfig;
            var endpointParams = new SageMakerInferenceRouterRuntimeEndpointParameters
            {
                Region = requestContext.Request.AlternateEndpoint?.SystemName ?? config.RegionEndpoint?.SystemName,
                UseDualStack = config.UseDualstackEndpoint,
                UseFIPS = config.UseFIPSEndpoint,
                Endpoint = config.ServiceURL
            };

            // When only a ServiceURL is configured, take the region from the authentication region or derive it from the URL.
            if (config.RegionEndpoint == null && !string.IsNullOrEmpty(config.ServiceURL))
            {
                // An explicit authentication region takes precedence over anything parsed from the
                // service URL.
                if (!string.IsNullOrEmpty(config.AuthenticationRegion))
                {
                    endpointParams.Region = config.AuthenticationRegion;
                }
                else
                {
                    var determinedRegion = SYTERIOUtils.DetermineRegion(config.ServiceURL);
                    // The round trip through GetBySystemName turns the parsed name into a
                    // registered region's system name before it is used.
                    endpointParams.Region = RegionEndpoint.GetBySystemName(determinedRegion).SystemName;
                }
            }

            // Some regions may not have regional endpoints, but still use the multi-region endpoint's SigningRegion. The ruleset's region for this region is
            // `<REGION>-regional`. For the endpoints V2 resolver, this is unwanted. We normalize this the same was the endpoints V1 resolver handles this.
            if (endpointParams.Region == "us-east-1-regional")
            {
                endpointParams.Region = "us-east-1";
            }

            // An alternate endpoint on the request is applied last so it overrides every region
            // chosen above, including the authentication region.
            if (requestContext.Request.AlternateEndpoint != null)
            {
                endpointParams.Region = requestContext.Request.AlternateEndpoint.SystemName;
            }

            return endpointParams;
        }
    }
}
