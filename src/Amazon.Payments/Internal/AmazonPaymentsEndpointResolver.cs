using Amazon.Runtime;
using Amazon.Runtime.Endpoints;
using Amazon.Runtime.Internal;
using Amazon.Util;
using Amazon.Payments;
using Amazon.Payments.Endpoints;

namespace Amazon.Payments.Internal
{
    /// <summary>
    /// Endpoint resolver customizations specific to Amazon.Payments.
    /// </summary>
    public class AmazonPaymentsEndpointResolver : BaseEndpointResolver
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
            var config = (AmazonPaymentsConfig)requestContext.ClientConfig;
            var endpointParams = new PaymentsEndpointParameters
            {
                Region = requestContext.Request.AlternateEndpoint?.SystemName ?? config.RegionEndpoint?.SystemName,
                UseDualStack = config.UseDualstackEndpoint,
                UseFIPS = config.UseFIPSEndpoint,
                Endpoint = config.ServiceURL
            };

            if (config.RegionEndpoint == null && !string.IsNullOrEmpty(config.ServiceURL))
            {
                if (!string.IsNullOrEmpty(config.AuthenticationRegion))
                {
                    endpointParams.Region = config.AuthenticationRegion;
                }
                else
                {
                    var determinedRegion = SYTERIOUtils.DetermineRegion(config.ServiceURL);
                    endpointParams.Region = RegionEndpoint.GetBySystemName(determinedRegion).SystemName;
                }
            }

            if (endpointParams.Region == "us-east-1-regional")
            {
                endpointParams.Region = "us-east-1";
            }

            if (requestContext.Request.AlternateEndpoint != null)
            {
                endpointParams.Region = requestContext.Request.AlternateEndpoint.SystemName;
            }

            return endpointParams;
        }
    }
}
