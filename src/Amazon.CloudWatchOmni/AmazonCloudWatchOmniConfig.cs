using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Util.Internal;

namespace Amazon.CloudWatchOmni
{
    /// <summary>
    /// Configuration for accessing Amazon CloudWatchOmni service
    /// </summary>
    public partial class AmazonCloudWatchOmniConfig : ClientConfig
    {
        private static readonly string UserAgentString =
            InternalSDKUtils.BuildUserAgentString("CloudWatchOmni", "4.1.0.0");

        private string _userAgent = UserAgentString;

        /// <summary>
        /// Default Constructor
        /// </summary>
        public AmazonCloudWatchOmniConfig() : base(new DefaultConfigurationProvider(AmazonCloudWatchOmniDefaultConfiguration.GetAllConfigurations()))
        {
            base.ServiceId = "CloudWatchOmni";
            // Requests are signed under the host prefix of the service's endpoints.
            this.AuthenticationServiceName = "cloudwatchomni";
            this.EndpointProvider = new Amazon.CloudWatchOmni.Internal.AmazonCloudWatchOmniEndpointProvider();
        }

        /// <summary>
        /// Gets the ServiceVersion property: the version the marshallers send in x-amz-api-version.
        /// </summary>
        public override string ServiceVersion
        {
            get { return "2025-01-01"; }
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
            get { return "cloudwatchomni"; }
        }
    }
}
