using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Util.Internal;

namespace Amazon.LambdaCore
{
    /// <summary>
    /// Configuration for accessing Amazon LambdaCore service
    /// </summary>
    public partial class AmazonLambdaCoreConfig : ClientConfig
    {
        private static readonly string UserAgentString =
            InternalSDKUtils.BuildUserAgentString("LambdaCore", "4.1.0.0");

        private string _userAgent = UserAgentString;

        /// <summary>
        /// Default Constructor
        /// </summary>
        public AmazonLambdaCoreConfig() : base(new DefaultConfigurationProvider(AmazonLambdaCoreDefaultConfiguration.GetAllConfigurations()))
        {
            base.ServiceId = "LambdaCore";
            // Runtime ARNs name the service "lambda", and requests are signed under that name.
            this.AuthenticationServiceName = "lambda";
            this.EndpointProvider = new Amazon.LambdaCore.Internal.AmazonLambdaCoreEndpointProvider();
        }

        /// <summary>
        /// Gets the ServiceVersion property: the version the marshallers send in x-amz-api-version.
        /// </summary>
        public override string ServiceVersion
        {
            get { return "2026-04-30"; }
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
    }
}
