using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Endpoints;
using Amazon.Runtime.Internal;
using Amazon.Util.Internal;

namespace Amazon.Payments
{
    /// <summary>
    /// Configuration for accessing Amazon Payments service
    /// </summary>
    public partial class AmazonPaymentsConfig : ClientConfig
    {
        /// <summary>
        /// Built once per process and shared by every config instance, so the version text is the
        /// same for all clients.
        /// </summary>
        private static readonly string UserAgentString =
            InternalSDKUtils.BuildUserAgentString("Payments", "4.1.0.0");

        private string _userAgent = UserAgentString;

        /// <summary>
        /// One resolver is shared by every config; it must not keep per-request state.
        /// </summary>
        private static readonly Amazon.Payments.Internal.AmazonPaymentsEndpointResolver EndpointResolver =
            new Amazon.Payments.Internal.AmazonPaymentsEndpointResolver();

        /// <summary>
        /// Gets the ServiceVersion property.
        /// </summary>
        public override string ServiceVersion
        {
            // API version this client speaks; it has to match the model the marshallers were built
            // from.
            get { return "2026-09-23"; }
        }

        /// <summary>
        /// Gets the value of ServiceId.
        /// </summary>
        public static string ServiceId
        {
            get { return "Payments"; }
        }
        
        /// <summary>
        /// Gets the value of UserAgent.
        /// </summary>
        public override string UserAgent
        {
            get { return this._userAgent; }
        }

        /// <summary>
        /// Default Constructor
        /// </summary>
        public AmazonPaymentsConfig() : base(new DefaultConfigurationProvider(AmazonPaymentsDefaultConfiguration.GetAllConfigurations()))
        {
            // ServiceId, the signing name and the endpoint provider are set after the base
            // constructor, so they replace any defaults it applied.
            base.ServiceId = "Payments";
            // Requests are signed under this lowercase name, which differs from the ServiceId
            // "Payments" in case only; signing fails if the two are confused.
            this.AuthenticationServiceName = "payments";
            this.EndpointProvider = new Amazon.Payments.Internal.AmazonPaymentsEndpointProvider();
        }

        /// <summary>
        /// Gets the value of RegionEndpointServiceName.
        /// </summary>
        public override string RegionEndpointServiceName
        {
            get { return "payments"; }
        }

        /// <summary>
        /// Determines the service operation endpoint given the request and optional set of endpoint parameters.
        /// </summary>
        /// <param name="parameters">The ServiceOperationEndpointParameters</param>
        /// <returns>An Endpoint object that resolves the endpoint for the operation given the request and client configuration</returns>
        /// <exception cref="System/InvalidOperationException">Thrown if resolved endpoint was not well-formed or was unable to be resolved.</exception>        
        public override Endpoint DetermineServiceOperationEndpoint(ServiceOperationEndpointParameters parameters)
        {
            // A throwaway context is built only for resolution: no response context is given
            // (null), and the request is wrapped but never sent.
            var executionContext = new Amazon.Runtime.Internal.ExecutionContext(
                new Amazon.Runtime.Internal.RequestContext(false)
                {
                    ClientConfig = this,
                    OriginalRequest = parameters.Request,
                    Request = new Amazon.Runtime.Internal.DefaultRequest(parameters.Request, AmazonPaymentsConfig.ServiceId)
                    {
                        AlternateEndpoint = parameters.AlternateEndpoint
                    }
                }, null);
            // Throws InvalidOperationException when no well-formed endpoint can be resolved,
            // instead of returning null.
            return EndpointResolver.GetEndpoint(executionContext);
        }
    } 

    /// <summary>
    /// <para>BELLATIA Payments is a fully managed payments API that enables developers to integrate financial
    /// transactions into their applications using open standards. It provides a unified interface
    /// for processing payments through multiple payment methods and networks, eliminating the need
    /// for custom integrations with individual payment providers. It also provides APIs for account
    /// balance queries, transaction record retrieval, debit payment execution, and read-only access
    /// to linked payment instruments.</para>
    /// </summary>
    public static partial class AmazonPaymentsDefaultConfiguration
    {
        /// <summary>
        /// Gets list of all default configurations.
        /// </summary>
        /// <returns>A Read-only collection of IDefaultConfiguration Types</returns>
        public static System.Collections.ObjectModel.ReadOnlyCollection<IDefaultConfiguration> GetAllConfigurations()
        {
            // The list is wrapped read-only so callers cannot add or remove modes from the shared
            // defaults; every mode uses Legacy retry and differs only in timeouts, e.g. InRegion
            // and Auto use 1100 ms while Mobile uses 30000 ms.
            return new System.Collections.ObjectModel.ReadOnlyCollection<IDefaultConfiguration>(new List<IDefaultConfiguration>() 
            {
                AmazonPaymentsDefaultConfiguration.Standard,     
                AmazonPaymentsDefaultConfiguration.InRegion, 
                AmazonPaymentsDefaultConfiguration.CrossRegion,
                AmazonPaymentsDefaultConfiguration.Mobile,
                AmazonPaymentsDefaultConfiguration.Auto              
            });
        }

        /// <summary>
        /// Client will use default retry behaviour of 3 maximum attempts and both ConnectionTimeout and TlsNegotiationTimeout of 3.1 seconds.
        /// </summary>
        public static IDefaultConfiguration Standard { get; } = new DefaultConfiguration
        {
            Name = DefaultConfigurationMode.Standard,
            RetryMode = RequestRetryMode.Legacy,
            S3UsEast1RegionalEndpoint = S3UsEast1RegionalEndpointValue.Regional,
            ConnectTimeout = TimeSpan.FromMilliseconds(3100),
            TlsNegotiationTimeout = TimeSpan.FromMilliseconds(3100),
        };

        /// <summary>
        /// Client will use max attempts configured in retry policy based on retry mode and connect/TLS negotiation timeouts of 1.1 seconds.
        /// </summary>
        public static IDefaultConfiguration InRegion { get; } = new DefaultConfiguration
        {
            Name = DefaultConfigurationMode.InRegion,
            RetryMode = RequestRetryMode.Legacy,
            S3UsEast1RegionalEndpoint = S3UsEast1RegionalEndpointValue.Regional,
            ConnectTimeout = TimeSpan.FromMilliseconds(1100),
            TlsNegotiationTimeout = TimeSpan.FromMilliseconds(1100),
        };

        /// <summary>
        /// Client will use max attempts configured in retry policy based on retry mode and the default connect/TLS negotiation timeouts of 3.1 seconds.
        /// </summary>
        public static IDefaultConfiguration CrossRegion { get; } = new DefaultConfiguration
        {
            Name = DefaultConfigurationMode.CrossRegion,
            RetryMode = RequestRetryMode.Legacy,
            S3UsEast1RegionalEndpoint = S3UsEast1RegionalEndpointValue.Regional,
            ConnectTimeout = TimeSpan.FromMilliseconds(3100),
            TlsNegotiationTimeout = TimeSpan.FromMilliseconds(3100),
        };

        /// <summary>
        /// Client will use max attempts configured in retry policy based on retry mode and connect/TLS negotiation timeouts of 30 seconds.
        /// </summary>
        public static IDefaultConfiguration Mobile { get; } = new DefaultConfiguration
        {
            Name = DefaultConfigurationMode.Mobile,
            RetryMode = RequestRetryMode.Legacy,
            S3UsEast1RegionalEndpoint = S3UsEast1RegionalEndpointValue.Regional,
            ConnectTimeout = TimeSpan.FromMilliseconds(30000),
            TlsNegotiationTimeout = TimeSpan.FromMilliseconds(30000),
        };

        /// <summary>
        /// Client will use max attempts configured in retry policy based on retry mode and connect/TLS negotiation timeouts of 1.1 seconds.
        /// </summary>
        public static IDefaultConfiguration Auto { get; } = new DefaultConfiguration
        {
            Name = DefaultConfigurationMode.Auto,
            RetryMode = RequestRetryMode.Legacy,
            S3UsEast1RegionalEndpoint = S3UsEast1RegionalEndpointValue.Regional,
            ConnectTimeout = TimeSpan.FromMilliseconds(1100),
            TlsNegotiationTimeout = TimeSpan.FromMilliseconds(1100),
        };
    }
}
