using System.Runtime.CompilerServices;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Auth;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;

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
    }
}
