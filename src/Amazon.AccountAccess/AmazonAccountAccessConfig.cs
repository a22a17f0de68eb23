using Amazon.Runtime;
using Amazon.Runtime.Endpoints;
using Amazon.Runtime.Internal;
using Amazon.Util.Internal;

namespace Amazon.AccountAccess
{
    /// <summary>
    /// Configuration for accessing Amazon AccountAccess service
    /// </summary>
    public partial class AmazonAccountAccessConfig : ClientConfig
    {
        /// <summary>
        /// Built once per process and shared by every configuration instance.
        /// </summary>
        private static readonly string UserAgentString =
            InternalSDKUtils.BuildUserAgentString("Account Access", "4.1.0.0");

        /// <summary>
        /// One resolver is shared by every config; it keeps no per-request state.
        /// </summary>
        private static readonly Amazon.AccountAccess.Internal.AmazonAccountAccessEndpointResolver EndpointResolver =
            new Amazon.AccountAccess.Internal.AmazonAccountAccessEndpointResolver();

        private string _userAgent = UserAgentString;

        /// <summary>
        /// Default Constructor
        /// </summary>
        public AmazonAccountAccessConfig() : base(new DefaultConfigurationProvider(AmazonAccountAccessDefaultConfiguration.GetAllConfigurations()))
        {
            base.ServiceId = "Account Access";
            this.EndpointProvider = new Amazon.AccountAccess.Internal.AmazonAccountAccessEndpointProvider();
        }

        /// <summary>
        /// Gets the value of ServiceId.
        /// </summary>
        public static new string ServiceId
        {
            get { return "Account Access"; }
        }

        /// <summary>
        /// Gets the ServiceVersion property.
        /// </summary>
        public override string ServiceVersion
        {
            get { return null; }
        }

        /// <summary>
        /// Gets the value of UserAgent.
        /// </summary>
        public override string UserAgent
        {
            get { return this._userAgent; }
        }

        /// <summary>
        /// Gets the value of RegionEndpointServiceName.
        /// </summary>
        public override string RegionEndpointServiceName
        {
            // Signing falls back to this name; it is the host prefix of the endpoint provider.
            get { return "accountaccess"; }
        }

        /// <summary>
        /// Determines the service operation endpoint given the request and optional set of endpoint parameters.
        /// </summary>
        /// <param name="parameters">The ServiceOperationEndpointParameters</param>
        /// <returns>The endpoint the request would be sent to</returns>
        public override Endpoint DetermineServiceOperationEndpoint(ServiceOperationEndpointParameters parameters)
        {
            // A throwaway context built only for resolution: no response context, and the request
            // is wrapped but never sent.
            var executionContext = new Amazon.Runtime.Internal.ExecutionContext(
                new Amazon.Runtime.Internal.RequestContext(false)
                {
                    ClientConfig = this,
                    OriginalRequest = parameters.Request,
                    Request = new Amazon.Runtime.Internal.DefaultRequest(parameters.Request, AmazonAccountAccessConfig.ServiceId)
                    {
                        AlternateEndpoint = parameters.AlternateEndpoint
                    }
                }, null);
            return EndpointResolver.GetEndpoint(executionContext);
        }
    }
}
