/*
 * Defines the five named default-configuration modes for this service and returns them as one
 * read-only list, which the client config's default constructor hands to
 * DefaultConfigurationProvider. Every mode sets retry mode to Standard and the S3 us-east-1
 * endpoint to Regional, gives connect and TLS negotiation the same timeout, and leaves the
 * time-to-first-byte and HTTP request timeouts null. Apart from Name, the modes differ only in
 * that shared timeout value.
 */
using System;
using System.Net.Http;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using System.Collections.ObjectModel;
using Amazon.Util;
using Amazon.Util.Internal;

#pragma warning disable 1591

namespace Amazon.SageMakerInferenceRouterRuntime
{
    public static class AmazonSageMakerInferenceRouterRuntimeDefaultConfiguration
    {
        /// <summary>
        /// Builds a new list on each call, in the order Standard, InRegion, CrossRegion, Mobile,
        /// Auto.
        /// </summary>
        public static ReadOnlyCollection<IDefaultConfiguration> GetAllConfigurations()
        {
            // The entries are the static get-only instances below, so every call hands back the
            // same five objects, only in a fresh list.
            List<IDefaultConfiguration> modeValues = new List<IDefaultConfiguration>
            {
                AmazonSageMakerInferenceRouterRuntimeDefaultConfiguration.Standard, AmazonSageMakerInferenceRouterRuntimeDefaultConfiguration.InRegion, AmazonSageMakerInferenceRouterRuntimeDefaultConfiguration.CrossRegion, AmazonSageMakerInferenceRouterRuntimeDefaultConfiguration.Mobile, AmazonSageMakerInferenceRouterRuntimeDefaultConfiguration.Auto
            };
            // The read-only wrapper keeps callers from adding or removing modes through the
            // returned collection.
            return new ReadOnlyCollection<IDefaultConfiguration>(modeValues);
        }
        /// <summary>
        /// Standard waits 3100 ms both to connect and to finish TLS negotiation.
        /// </summary>
        public static IDefaultConfiguration Standard { get; } = new DefaultConfiguration {Name = DefaultConfigurationMode.Standard, 
            RetryMode = RequestRetryMode.Standard, 
            S3UsEast1RegionalEndpoint = S3UsEast1RegionalEndpointValue.Regional, 
            ConnectTimeout = System.TimeSpan.FromMilliseconds(3100), 
            TlsNegotiationTimeout = System.TimeSpan.FromMilliseconds(3100), 
            TimeToFirstByteTimeout = null, 
            HttpRequestTimeout = null
        };
        /// <summary>
        /// InRegion has the shortest timeouts here, 1100 ms, the same values as Auto.
        /// </summary>
        public static IDefaultConfiguration InRegion { get; } = new DefaultConfiguration {Name = DefaultConfigurationMode.InRegion, 
            RetryMode = RequestRetryMode.Standard, 
            S3UsEast1RegionalEndpoint = S3UsEast1RegionalEndpointValue.Regional, 
            ConnectTimeout = System.TimeSpan.FromMilliseconds(1100), 
            TlsNegotiationTimeout = System.TimeSpan.FromMilliseconds(1100), 
            TimeToFirstByteTimeout = null, 
            HttpRequestTimeout = null
        };
        /// <summary>
        /// CrossRegion uses the same 3100 ms timeouts as Standard.
        /// </summary>
        public static IDefaultConfiguration CrossRegion { get; } = new DefaultConfiguration {Name = DefaultConfigurationMode.CrossRegion, 
            RetryMode = RequestRetryMode.Standard, 
            S3UsEast1RegionalEndpoint = S3UsEast1RegionalEndpointValue.Regional, 
            ConnectTimeout = System.TimeSpan.FromMilliseconds(3100), 
            TlsNegotiationTimeout = System.TimeSpan.FromMilliseconds(3100), 
            TimeToFirstByteTimeout = null, 
            HttpRequestTimeout = null
        };
        /// <summary>
        /// Mobile allows 30000 ms, nearly ten times the Standard timeouts.
        /// </summary>
        public static IDefaultConfiguration Mobile { get; } = new DefaultConfiguration {Name = DefaultConfigurationMode.Mobile, 
            RetryMode = RequestRetryMode.Standard, 
            S3UsEast1RegionalEndpoint = S3UsEast1RegionalEndpointValue.Regional, 
            ConnectTimeout = System.TimeSpan.FromMilliseconds(30000), 
            TlsNegotiationTimeout = System.TimeSpan.FromMilliseconds(30000), 
            TimeToFirstByteTimeout = null, 
            HttpRequestTimeout = null
        };
        /// <summary>
        /// Auto shares InRegion's 1100 ms values, so only its Name tells the two apart.
        /// </summary>
        public static IDefaultConfiguration Auto { get; } = new DefaultConfiguration {Name = DefaultConfigurationMode.Auto, 
            RetryMode = RequestRetryMode.Standard, 
            S3UsEast1RegionalEndpoint = S3UsEast1RegionalEndpointValue.Regional, 
            ConnectTimeout = System.TimeSpan.FromMilliseconds(1100), 
            TlsNegotiationTimeout = System.TimeSpan.FromMilliseconds(1100), 
            TimeToFirstByteTimeout = null, 
            HttpRequestTimeout = null
        };
    }
}
#pragma warning restore 1591
