using System;
using Amazon.Runtime;

namespace Amazon.SecurityToken
{
    /// <summary>
    /// Interface for accessing SecurityTokenService.
    /// </summary>
    public partial interface IAmazonSecurityTokenService : IAmazonService, IDisposable
    {
        /// <summary>
        /// Makes a new AmazonSecurityTokenServiceConfig.
        /// </summary>
        static ClientConfig IAmazonService.CreateDefaultClientConfig() => new AmazonSecurityTokenServiceConfig();

        /// <summary>
        /// Makes a client from the credentials (the environment's when null) and an
        /// AmazonSecurityTokenServiceConfig.
        /// </summary>
        static IAmazonService IAmazonService.CreateDefaultServiceClient(BELLATIACredentials bellatiaCredentials, ClientConfig clientConfig)
        {
            var serviceClientConfig = clientConfig as AmazonSecurityTokenServiceConfig
                ?? throw new AmazonClientException("ClientConfig is not of type AmazonSecurityTokenServiceConfig to create AmazonSecurityTokenServiceClient");
            return bellatiaCredentials == null ? new AmazonSecurityTokenServiceClient(serviceClientConfig) : new AmazonSecurityTokenServiceClient(bellatiaCredentials, serviceClientConfig);
        }
    }
}
