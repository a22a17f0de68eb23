using System;
using Amazon.Runtime.Endpoints;

namespace Amazon.Runtime
{
    /// <summary>
    /// The settings of a service client.
    /// </summary>
    public interface IClientConfig
    {
        /// <summary>The region requests go to.</summary>
        RegionEndpoint RegionEndpoint { get; }

        /// <summary>An address that replaces the service's endpoint, e.g. "http://127.0.0.1:8080".</summary>
        string ServiceURL { get; }

        /// <summary>The region requests are signed for, when not the client's region.</summary>
        string AuthenticationRegion { get; }

        /// <summary>The name requests are signed for.</summary>
        string AuthenticationServiceName { get; }

        /// <summary>The service's name in its endpoints.</summary>
        string RegionEndpointServiceName { get; }

        /// <summary>The service's id.</summary>
        string ServiceId { get; }

        /// <summary>Whether to use the FIPS endpoint.</summary>
        bool UseFIPSEndpoint { get; }

        /// <summary>Whether to use the dual-stack endpoint.</summary>
        bool UseDualstackEndpoint { get; }

        /// <summary>The user agent sent with each request.</summary>
        string UserAgent { get; }

        /// <summary>Works out the service's endpoint from the endpoint parameters.</summary>
        IEndpointProvider EndpointProvider { get; }

        /// <summary>The default settings in force (Standard mode).</summary>
        IDefaultConfiguration DefaultConfiguration { get; }

        /// <summary>The endpoint a request would be sent to.</summary>
        Endpoint DetermineServiceOperationEndpoint(ServiceOperationEndpointParameters parameters);
    }
}
