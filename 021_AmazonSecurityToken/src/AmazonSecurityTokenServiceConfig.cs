using System.Runtime.CompilerServices;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Auth;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;

namespace Amazon.SecurityToken
{
    /// <summary>
    /// Configuration for accessing Amazon SecurityToken service
    /// </summary>
    [BELLATIASignerType("v4")]
    public sealed partial class AmazonSecurityTokenServiceConfig : ClientConfig
    {
        /// <summary>
        /// The empty static constructor defers static initialization of this partial config type to
        /// its first use, like the client's.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static AmazonSecurityTokenServiceConfig()
        {
        }
    }
}
