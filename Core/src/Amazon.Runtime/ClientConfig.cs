using System;
using Amazon.Runtime.Endpoints;
using Amazon.Runtime.Internal;

namespace Amazon.Runtime
{
    /// <summary>
    /// Base of the service clients' configs.
    /// </summary>
    public abstract partial class ClientConfig : IClientConfig
    {
        private readonly DefaultConfigurationProvider _defaultConfigurationProvider;

        /// <summary>
        /// Constructs the config over the service's default settings.
        /// </summary>
        protected ClientConfig(DefaultConfigurationProvider defaultConfigurationProvider)
        {
            _defaultConfigurationProvider = defaultConfigurationProvider;
        }

        /// <summary>The API version the service speaks.</summary>
        public abstract string ServiceVersion { get; }

        /// <inheritdoc/>
        public abstract string UserAgent { get; }

        /// <inheritdoc/>
        public abstract string RegionEndpointServiceName { get; }

        /// <inheritdoc/>
        public string ServiceId { get; protected set; }

        /// <inheritdoc/>
        public RegionEndpoint RegionEndpoint { get; set; }

        /// <inheritdoc/>
        public string ServiceURL { get; set; }

        /// <inheritdoc/>
        public string AuthenticationRegion { get; set; }

        /// <inheritdoc/>
        public string AuthenticationServiceName { get; set; }

        /// <inheritdoc/>
        public bool UseFIPSEndpoint { get; set; }

        /// <inheritdoc/>
        public bool UseDualstackEndpoint { get; set; }

        /// <inheritdoc/>
        public IEndpointProvider EndpointProvider { get; set; }

        /// <inheritdoc/>
        public IDefaultConfiguration DefaultConfiguration => _defaultConfigurationProvider?.GetDefaultConfiguration(DefaultConfigurationMode.Standard);

        /// <summary>
        /// The endpoint a request would be sent to, worked out as the client's default endpoint
        /// resolver does.
        /// </summary>
        public virtual Endpoint DetermineServiceOperationEndpoint(ServiceOperationEndpointParameters parameters)
        {
            var executionContext = new ExecutionContext(new RequestContext(false)
            {
                ClientConfig = this,
                OriginalRequest = parameters.Request,
                Request = new DefaultRequest(parameters.Request, ServiceId) { AlternateEndpoint = parameters.AlternateEndpoint }
            }, null);
            return new EndpointResolver().GetEndpoint(executionContext);
        }
    }
}
