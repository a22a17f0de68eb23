using Amazon.Runtime.Endpoints;

namespace Amazon.Runtime.Internal
{
    /// <summary>
    /// The endpoint resolver of a client whose service has no resolver of its own: it hands the
    /// config's region, FIPS and dual-stack settings and ServiceURL to the config's endpoint provider.
    /// </summary>
    public class EndpointResolver : BaseEndpointResolver
    {
        /// <inheritdoc/>
        protected override EndpointParameters MapEndpointsParameters(IRequestContext requestContext)
        {
            var config = requestContext.ClientConfig;
            var parameters = new EndpointParameters();
            parameters["Region"] = requestContext.Request.AlternateEndpoint?.SystemName ?? config.RegionEndpoint?.SystemName;
            parameters["UseFIPS"] = config.UseFIPSEndpoint;
            parameters["UseDualStack"] = config.UseDualstackEndpoint;
            parameters["Endpoint"] = config.ServiceURL;
            return parameters;
        }
    }
}
