using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Util.Internal;

namespace Amazon.AgentDiscovery
{
    /// <summary>
    /// Configuration for accessing Amazon AgentDiscovery service
    /// </summary>
    public partial class AmazonAgentDiscoveryConfig : ClientConfig
    {
        private static readonly string UserAgentString =
            InternalSDKUtils.BuildUserAgentString("AgentDiscovery", "4.1.0.0");

        private string _userAgent = UserAgentString;

        /// <summary>
        /// Default Constructor
        /// </summary>
        public AmazonAgentDiscoveryConfig() : base(new DefaultConfigurationProvider(AmazonAgentDiscoveryDefaultConfiguration.GetAllConfigurations()))
        {
            base.ServiceId = "AgentDiscovery";
            this.EndpointProvider = new Amazon.AgentDiscovery.Internal.AmazonAgentDiscoveryEndpointProvider();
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
            // Requests are signed under this name; it is also the host prefix of the endpoint provider.
            get { return "agentdiscovery"; }
        }
    }
}
