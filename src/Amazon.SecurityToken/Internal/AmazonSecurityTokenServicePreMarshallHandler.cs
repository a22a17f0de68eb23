using System.Threading.Tasks;
using Amazon.Runtime.Internal;

namespace Amazon.SecurityToken.Internal
{
    /// <summary>
    /// Runs right after the Marshaller, before the endpoint is resolved and the request signed, and
    /// applies the config's StsRegionalEndpoints to the request's region: Global sends the request
    /// to the global endpoint's region, us-east-1; Regional leaves the client's region.
    /// </summary>
    public class AmazonSecurityTokenServicePreMarshallHandler : PipelineHandler
    {
        /// <summary>The region of the service's global endpoint.</summary>
        internal const string GlobalRegion = "us-east-1";

        /// <inheritdoc/>
        public override Task InvokeAsync(IExecutionContext executionContext)
        {
            var requestContext = executionContext.RequestContext;
            var config = (AmazonSecurityTokenServiceConfig)requestContext.ClientConfig;
            if (config.stsRegionalEndpoints == StsRegionalEndpointsValue.Global)
                requestContext.Request.AlternateEndpoint = RegionEndpoint.GetBySystemName(GlobalRegion);
            return base.InvokeAsync(executionContext);
        }
    }
}
