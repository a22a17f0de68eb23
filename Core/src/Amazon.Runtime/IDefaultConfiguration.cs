using System;

namespace Amazon.Runtime
{
    /// <summary>
    /// A named set of default settings for a client.
    /// </summary>
    public interface IDefaultConfiguration
    {
        /// <summary>The mode this set is for.</summary>
        DefaultConfigurationMode Name { get; }

        /// <summary>The retry mode.</summary>
        RequestRetryMode RetryMode { get; }

        /// <summary>How us-east-1 requests of the storage service are addressed.</summary>
        S3UsEast1RegionalEndpointValue? S3UsEast1RegionalEndpoint { get; }

        /// <summary>How long to wait for a connection.</summary>
        TimeSpan? ConnectTimeout { get; }

        /// <summary>How long to wait for the TLS handshake.</summary>
        TimeSpan? TlsNegotiationTimeout { get; }

        /// <summary>How long to wait for the first byte of an answer.</summary>
        TimeSpan? TimeToFirstByteTimeout { get; }

        /// <summary>How long a whole request may take.</summary>
        TimeSpan? HttpRequestTimeout { get; }
    }
}
