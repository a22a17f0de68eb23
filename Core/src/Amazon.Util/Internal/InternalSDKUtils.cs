using System;
using System.Runtime.InteropServices;

namespace Amazon.Util.Internal
{
    /// <summary>
    /// Helpers for the SDK's own use.
    /// </summary>
    public static class InternalSDKUtils
    {
        /// <summary>
        /// The user agent of a service's clients, e.g. "syterio-net/4.1.0.0 api/Payments#4.1.0.0 os/linux lang/.NET#10.0.0".
        /// </summary>
        public static string BuildUserAgentString(string serviceId, string version)
        {
            var os = RuntimeInformation.IsOSPlatform(OSPlatform.Windows) ? "windows"
                : RuntimeInformation.IsOSPlatform(OSPlatform.OSX) ? "macos" : "linux";
            return "syterio-net/" + version + " api/" + serviceId.Replace(' ', '_') + "#" + version
                + " os/" + os + " lang/.NET#" + Environment.Version;
        }
    }
}
