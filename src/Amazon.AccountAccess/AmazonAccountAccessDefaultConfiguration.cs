using Amazon.Runtime;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Amazon.AccountAccess
{
    /// <summary>
    /// Define the default configurations provider for this service
    /// </summary>
    public static class AmazonAccountAccessDefaultConfiguration
    {
        /// <summary>
        /// Get the default configuration
        /// </summary>
        public static ReadOnlyCollection<IDefaultConfiguration> GetAllConfigurations() =>
            new ReadOnlyCollection<IDefaultConfiguration>(
                new List<IDefaultConfiguration>()
                {
                    Standard,
                    InRegion,
                    CrossRegion,
                    Mobile,
                    Auto,
                }
            );

        /// <summary>
        /// "standard" default configuration
        /// </summary>
        public static IDefaultConfiguration Standard { get; } = new DefaultConfiguration
        {
            Name = DefaultConfigurationMode.Standard,
            RetryMode = RequestRetryMode.Standard,
            S3UsEast1RegionalEndpoint = S3UsEast1RegionalEndpointValue.Regional,
            ConnectTimeout = TimeSpan.FromMilliseconds(3100),
            TlsNegotiationTimeout = TimeSpan.FromMilliseconds(3100),
            TimeToFirstByteTimeout = null,
            HttpRequestTimeout = null,
        };

        /// <summary>
        /// "in-region" default configuration
        /// </summary>
        public static IDefaultConfiguration InRegion { get; } = new DefaultConfiguration
        {
            Name = DefaultConfigurationMode.InRegion,
            RetryMode = RequestRetryMode.Standard,
            S3UsEast1RegionalEndpoint = S3UsEast1RegionalEndpointValue.Regional,
            ConnectTimeout = TimeSpan.FromMilliseconds(1100),
            TlsNegotiationTimeout = TimeSpan.FromMilliseconds(1100),
            TimeToFirstByteTimeout = null,
            HttpRequestTimeout = null,
        };

        /// <summary>
        /// "cross-region" default configuration
        /// </summary>
        public static IDefaultConfiguration CrossRegion { get; } = new DefaultConfiguration
        {
            Name = DefaultConfigurationMode.CrossRegion,
            RetryMode = RequestRetryMode.Standard,
            S3UsEast1RegionalEndpoint = S3UsEast1RegionalEndpointValue.Regional,
            ConnectTimeout = TimeSpan.FromMilliseconds(3100),
            TlsNegotiationTimeout = TimeSpan.FromMilliseconds(3100),
            TimeToFirstByteTimeout = null,
            HttpRequestTimeout = null,
        };

        /// <summary>
        /// "mobile" default configuration
        /// </summary>
        public static IDefaultConfiguration Mobile { get; } = new DefaultConfiguration
        {
            Name = DefaultConfigurationMode.Mobile,
            RetryMode = RequestRetryMode.Standard,
            S3UsEast1RegionalEndpoint = S3UsEast1RegionalEndpointValue.Regional,
            ConnectTimeout = TimeSpan.FromMilliseconds(30000),
            TlsNegotiationTimeout = TimeSpan.FromMilliseconds(30000),
            TimeToFirstByteTimeout = null,
            HttpRequestTimeout = null,
        };

        /// <summary>
        /// "auto" default configuration
        /// </summary>
        public static IDefaultConfiguration Auto { get; } = new DefaultConfiguration
        {
            Name = DefaultConfigurationMode.Auto,
            RetryMode = RequestRetryMode.Standard,
            S3UsEast1RegionalEndpoint = S3UsEast1RegionalEndpointValue.Regional,
            ConnectTimeout = TimeSpan.FromMilliseconds(1100),
            TlsNegotiationTimeout = TimeSpan.FromMilliseconds(1100),
            TimeToFirstByteTimeout = null,
            HttpRequestTimeout = null,
        };
    }
}
