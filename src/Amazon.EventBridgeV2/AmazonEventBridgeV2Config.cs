using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Util.Internal;

namespace Amazon.EventBridgeV2
{
    /// <summary>
    /// Configuration for accessing Amazon EventBridgeV2 service
    /// </summary>
    public partial class AmazonEventBridgeV2Config : ClientConfig
    {
        private static readonly string UserAgentString =
            InternalSDKUtils.BuildUserAgentString("EventBridgeV2", "4.1.0.0");

        private string _userAgent = UserAgentString;

        /// <summary>
        /// Default Constructor
        /// </summary>
        public AmazonEventBridgeV2Config() : base(new DefaultConfigurationProvider(AmazonEventBridgeV2DefaultConfiguration.GetAllConfigurations()))
        {
            base.ServiceId = "EventBridgeV2";
            // Requests are signed under the host prefix of the service's endpoints.
            this.AuthenticationServiceName = "eventbridgev2";
            this.EndpointProvider = new Amazon.EventBridgeV2.Internal.AmazonEventBridgeV2EndpointProvider();
        }

        /// <summary>
        /// Gets the ServiceVersion property: the version the marshallers send in x-amz-api-version.
        /// </summary>
        public override string ServiceVersion
        {
            get { return "2025-05-15"; }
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
            get { return "eventbridgev2"; }
        }
    }
}
