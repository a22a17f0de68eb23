using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Auth;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;
using Amazon.Util.Internal;

namespace Amazon.SecurityToken
{
    /// <summary>
    /// Configuration for accessing Amazon SecurityTokenService service
    /// </summary>
    [BELLATIASignerType("v4")]
    public sealed partial class AmazonSecurityTokenServiceConfig : ClientConfig
    {
        /// <summary>
        /// Inlining is disabled so this type initializer stays a separate method.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static AmazonSecurityTokenServiceConfig()
        {
            // The static constructor runs once per type, before the first instance or static
            // member is used, so this setup is in place before any config is built.
            InitializeAoTConfigBuilder();
        }

        /// <summary>
        /// Sets the STSRegionalEndpoints.
        /// </summary>
        public StsRegionalEndpointsValue StsRegionalEndpoints
        {
            // Each assignment also records STS_REGIONAL in runtimeOnlyProperties, marking the
            // value as set at runtime.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set{ this.stsRegionalEndpoints = value;this.runtimeOnlyProperties.Add(UNIQUE_RUNTIME_IDENTIFIER.STS_REGIONAL); }
        }

        /// <summary>
        /// The value StsRegionalEndpoints was set to; Regional until then. The
        /// AmazonSecurityTokenServicePreMarshallHandler reads it.
        /// </summary>
        internal StsRegionalEndpointsValue stsRegionalEndpoints;

        /// <summary>
        /// The settings given to this config in code, by their identifiers.
        /// </summary>
        private readonly HashSet<UNIQUE_RUNTIME_IDENTIFIER> runtimeOnlyProperties = new HashSet<UNIQUE_RUNTIME_IDENTIFIER>();

        /// <summary>
        /// Identifiers of the settings recorded in runtimeOnlyProperties.
        /// </summary>
        private enum UNIQUE_RUNTIME_IDENTIFIER
        {
            STS_REGIONAL
        }

        /// <summary>
        /// Nothing to set up: the core builds configs in code only and has no configuration
        /// builder, so this does nothing.
        /// </summary>
        private static void InitializeAoTConfigBuilder()
        {
        }

        /// <summary>
        /// Default Constructor. The service has no default-configuration sets, and no endpoint
        /// provider: a client reaches the service at the config's ServiceURL.
        /// </summary>
        public AmazonSecurityTokenServiceConfig() : base(null)
        {
            base.ServiceId = "STS";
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
        public override string UserAgent { get; } = InternalSDKUtils.BuildUserAgentString("STS", "4.1.0.0");

        /// <summary>
        /// Gets the value of RegionEndpointServiceName.
        /// </summary>
        public override string RegionEndpointServiceName
        {
            get { return "sts"; }
        }
    }
}
