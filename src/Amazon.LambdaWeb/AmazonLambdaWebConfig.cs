using Amazon.Runtime;
using Amazon.Runtime.Endpoints;
using Amazon.Runtime.Internal;
using Amazon.Util.Internal;

namespace Amazon.LambdaWeb
{
    /// <summary>
    /// Configuration for accessing Amazon LambdaWeb service
    /// </summary>
    public partial class AmazonLambdaWebConfig : ClientConfig
    {
        /// <summary>
        /// Built once per process and shared by every configuration instance.
        /// </summary>
        private static readonly string UserAgentString =
            InternalSDKUtils.BuildUserAgentString("Lambda Web", "4.1.0.0");

        /// <summary>
        /// One resolver is shared by every config; it keeps no per-request state.
        /// </summary>
        private static readonly Amazon.LambdaWeb.Internal.AmazonLambdaWebEndpointResolver EndpointResolver =
            new Amazon.LambdaWeb.Internal.AmazonLambdaWebEndpointResolver();

        private string _userAgent = UserAgentString;

        /// <summary>
        /// Default Constructor
        /// </summary>
        public AmazonLambdaWebConfig() : base(new DefaultConfigurationProvider(AmazonLambdaWebDefaultConfiguration.GetAllConfigurations()))
        {
            base.ServiceId = "Lambda Web";
            // Requests are signed under "lambda", the host prefix of the service's endpoints.
            this.AuthenticationServiceName = "lambda";
            this.EndpointProvider = new Amazon.LambdaWeb.Internal.AmazonLambdaWebEndpointProvider();
        }

        /// <summary>
        /// Gets the value of ServiceId.
        /// </summary>
        public static new string ServiceId
        {
            get { return "Lambda Web"; }
        }

        /// <summary>
        /// Gets the ServiceVersion property.
        /// </summary>
        public override string ServiceVersion
        {
            // The API version the marshallers send in their paths and x-amz-api-version header.
            get { return "2025-03-07"; }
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
            get { return "lambda"; }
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
                    Request = new Amazon.Runtime.Internal.DefaultRequest(parameters.Request, AmazonLambdaWebConfig.ServiceId)
                    {
                        AlternateEndpoint = parameters.AlternateEndpoint
                    }
                }, null);
            return EndpointResolver.GetEndpoint(executionContext);
        }
    }
}
