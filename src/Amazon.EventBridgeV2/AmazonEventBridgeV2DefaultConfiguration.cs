using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Amazon.Runtime;

namespace Amazon.EventBridgeV2
{
    /// <summary>
    /// The default settings of EventBridgeV2 clients. The core reads only the Standard mode.
    /// </summary>
    public static partial class AmazonEventBridgeV2DefaultConfiguration
    {
        /// <summary>
        /// Gets list of all default configurations.
        /// </summary>
        public static ReadOnlyCollection<IDefaultConfiguration> GetAllConfigurations()
        {
            return new ReadOnlyCollection<IDefaultConfiguration>(new List<IDefaultConfiguration>
            {
                AmazonEventBridgeV2DefaultConfiguration.Standard
            });
        }

        /// <summary>
        /// Connect and TLS negotiation timeouts of 3.1 seconds.
        /// </summary>
        public static IDefaultConfiguration Standard { get; } = new DefaultConfiguration
        {
            Name = DefaultConfigurationMode.Standard,
            RetryMode = RequestRetryMode.Standard,
            S3UsEast1RegionalEndpoint = S3UsEast1RegionalEndpointValue.Regional,
            ConnectTimeout = TimeSpan.FromMilliseconds(3100),
            TlsNegotiationTimeout = TimeSpan.FromMilliseconds(3100),
        };
    }
}
