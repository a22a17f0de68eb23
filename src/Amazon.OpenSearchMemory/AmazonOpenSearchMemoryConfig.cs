using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Util.Internal;

namespace Amazon.OpenSearchMemory
{
    /// <summary>
    /// Configuration for accessing Amazon OpenSearchMemory service
    /// </summary>
    public partial class AmazonOpenSearchMemoryConfig : ClientConfig
    {
        private static readonly string UserAgentString =
            InternalSDKUtils.BuildUserAgentString("OpenSearchMemory", "4.1.0.0");

        private string _userAgent = UserAgentString;

        /// <summary>
        /// Default Constructor
        /// </summary>
        public AmazonOpenSearchMemoryConfig() : base(new DefaultConfigurationProvider(AmazonOpenSearchMemoryDefaultConfiguration.GetAllConfigurations()))
        {
            base.ServiceId = "OpenSearchMemory";
            this.EndpointProvider = new Amazon.OpenSearchMemory.Internal.AmazonOpenSearchMemoryEndpointProvider();
        }

        /// <summary>
        /// Gets the ServiceVersion property.
        /// </summary>
        public override string ServiceVersion
        {
            // The version the marshallers send in x-amz-api-version.
            get { return "2026-08-24"; }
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
            get { return "opensearchmemory"; }
        }
    }
}
