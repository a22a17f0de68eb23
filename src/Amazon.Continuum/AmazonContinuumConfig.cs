using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Util.Internal;

namespace Amazon.Continuum
{
    /// <summary>
    /// Configuration for accessing Amazon Continuum service
    /// </summary>
    public partial class AmazonContinuumConfig : ClientConfig
    {
        private static readonly string UserAgentString =
            InternalSDKUtils.BuildUserAgentString("Continuum", "4.1.0.0");

        private string _userAgent = UserAgentString;

        /// <summary>
        /// Default Constructor
        /// </summary>
        public AmazonContinuumConfig() : base(new DefaultConfigurationProvider(AmazonContinuumDefaultConfiguration.GetAllConfigurations()))
        {
            base.ServiceId = "Continuum";
            this.EndpointProvider = new Amazon.Continuum.Internal.AmazonContinuumEndpointProvider();
        }

        /// <summary>
        /// Gets the ServiceVersion property: the version the marshallers send in x-amz-api-version.
        /// </summary>
        public override string ServiceVersion
        {
            get { return "2022-07-26"; }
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
            get { return "continuum"; }
        }
    }
}
