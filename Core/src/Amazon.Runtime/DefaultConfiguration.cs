using System;

namespace Amazon.Runtime
{
    /// <summary>
    /// A set of default settings, built with an object initializer.
    /// </summary>
    public class DefaultConfiguration : IDefaultConfiguration
    {
        /// <inheritdoc/>
        public DefaultConfigurationMode Name { get; set; }

        /// <inheritdoc/>
        public RequestRetryMode RetryMode { get; set; }

        /// <inheritdoc/>
        public S3UsEast1RegionalEndpointValue? S3UsEast1RegionalEndpoint { get; set; }

        /// <inheritdoc/>
        public TimeSpan? ConnectTimeout { get; set; }

        /// <inheritdoc/>
        public TimeSpan? TlsNegotiationTimeout { get; set; }

        /// <inheritdoc/>
        public TimeSpan? TimeToFirstByteTimeout { get; set; }

        /// <inheritdoc/>
        public TimeSpan? HttpRequestTimeout { get; set; }
    }
}
