using System;
using System.Threading.Tasks;
using Amazon.Runtime.Endpoints;

namespace Amazon.Runtime.Internal
{
    /// <summary>
    /// Resolves a request's endpoint: maps the call to endpoint parameters, has the config's endpoint
    /// provider resolve them, and sets the request's endpoint. A config with a ServiceURL and no
    /// endpoint provider sends to the ServiceURL as given.
    /// </summary>
    public abstract class BaseEndpointResolver : PipelineHandler
    {
        /// <inheritdoc/>
        public override Task InvokeAsync(IExecutionContext executionContext)
        {
            var requestContext = executionContext.RequestContext;
            var parameters = MapEndpointsParameters(requestContext);
            requestContext.Request.Endpoint = new Uri(Resolve(requestContext.ClientConfig, parameters).URL);
            ServiceSpecificHandler(executionContext, parameters);
            return base.InvokeAsync(executionContext);
        }

        /// <summary>
        /// Resolves the endpoint of the call.
        /// </summary>
        public Endpoint GetEndpoint(IExecutionContext executionContext)
        {
            var requestContext = executionContext.RequestContext;
            return Resolve(requestContext.ClientConfig, MapEndpointsParameters(requestContext));
        }

        private static Endpoint Resolve(IClientConfig config, EndpointParameters parameters)
        {
            if (config.EndpointProvider != null)
                return config.EndpointProvider.ResolveEndpoint(parameters);
            if (!string.IsNullOrEmpty(config.ServiceURL))
                return new Endpoint(config.ServiceURL, "", "");
            throw new AmazonClientException("The client's config has neither an endpoint provider nor a ServiceURL.");
        }

        /// <summary>
        /// Maps the call to the service's endpoint parameters.
        /// </summary>
        protected abstract EndpointParameters MapEndpointsParameters(IRequestContext requestContext);

        /// <summary>
        /// Lets a service do its own work once the endpoint is resolved.
        /// </summary>
        protected virtual void ServiceSpecificHandler(IExecutionContext executionContext, EndpointParameters parameters)
        {
        }

        /// <summary>
        /// Leaves the request's endpoint as resolved: no operation declares a host prefix.
        /// </summary>
        protected void InjectHostPrefix(IRequestContext requestContext)
        {
        }
    }
}
