/*
 * Supplies the client configuration for the scheduling service. The constructor hands the base
 * class a provider built from the default timeout and retry profiles, then sets the service id,
 * the signing name and the endpoint provider. DetermineServiceOperationEndpoint wraps the request
 * in an execution context and asks the shared static resolver for the endpoint, without sending
 * anything. The user agent string is built once and shared by every instance.
 */
using Amazon.Runtime;
using Amazon.Runtime.Endpoints;
using Amazon.Runtime.Internal;
using Amazon.Util.Internal;
using Amazon.ConnectScheduling.Endpoints;
using System;

namespace Amazon.ConnectScheduling
{
    /// <summary>
    /// Configuration for accessing Amazon AmazonConnectScheduling service
    /// </summary>
    public class AmazonConnectSchedulingConfig : Amazon.Runtime.ClientConfig
    {
        private static readonly string UserAgentString =
            InternalSDKUtils.BuildUserAgentString("ConnectScheduling", "4.1.0.1");

        private static readonly Amazon.ConnectScheduling.Internal.AmazonConnectSchedulingEndpointResolver EndpointResolver = 
            new Amazon.ConnectScheduling.Internal.AmazonConnectSchedulingEndpointResolver();

        /// <summary>
        /// Hides the base ServiceId with a static value, which the request built in
        /// DetermineServiceOperationEndpoint uses.
        /// </summary>
        public static new string ServiceId => "ConnectScheduling";

        private string _userAgent = UserAgentString;

        /// <summary>
        /// Default Constructor.
        /// </summary>
        public AmazonConnectSchedulingConfig() : base(new DefaultConfigurationProvider(AmazonConnectSchedulingDefaultConfiguration.GetAllConfigurations()))
        {
            base.ServiceId = "ConnectScheduling";
            // Signing uses "connect", not the service id set just above; RegionEndpointServiceName
            // returns the same name.
            AuthenticationServiceName = "connect";
            EndpointProvider = new Amazon.ConnectScheduling.Internal.AmazonConnectSchedulingEndpointProvider();
        }

        /// <summary>
        /// The constant used to lookup in the region hash the endpoint.
        /// </summary>
        public override string RegionEndpointServiceName => "connect";

        /// <summary>
        /// Gets the ServiceVersion property.
        /// </summary>
        public override string ServiceVersion
        {
            get { return "2026-07-16"; }
        }

        /// <summary>
        /// Gets the value of UserAgent property.
        /// </summary>
        public override string UserAgent
        {
            get { return _userAgent; }
        }

        /// <inheritdoc/>
        public override Endpoint DetermineServiceOperationEndpoint(ServiceOperationEndpointParameters parameters)
        {
            // The context carries this config, the request and its AlternateEndpoint, so the
            // resolver sees what a real send would give it; no response context is passed.
            var context = new Amazon.Runtime.Internal.ExecutionContext(
                new Amazon.Runtime.Internal.RequestContext(false)
                {
                    ClientConfig = this,
                    OriginalRequest = parameters.Request,
                    Request = new Amazon.Runtime.Internal.DefaultRequest(parameters.Request, ServiceId)
                    {
                        AlternateEndpoint = parameters.AlternateEndpoint
                    }
                },
                null
            );

            #pragma warning disable CS0618 // Type or member is obsolete
            // GetEndpoint is marked obsolete, so the warning is silenced only around this call.
            return EndpointResolver.GetEndpoint(context);
            #pragma warning restore CS0618 // Type or member is obsolete
        }
    }
}
