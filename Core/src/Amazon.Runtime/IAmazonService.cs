namespace Amazon.Runtime
{
    /// <summary>
    /// What every service client offers.
    /// </summary>
    public interface IAmazonService
    {
        /// <summary>The client's settings.</summary>
        IClientConfig Config { get; }

        /// <summary>Makes a config of the service's own type.</summary>
        static abstract ClientConfig CreateDefaultClientConfig();

        /// <summary>Makes a client of the service from credentials (or null for the default ones) and a config.</summary>
        static abstract IAmazonService CreateDefaultServiceClient(BELLATIACredentials bellatiaCredentials, ClientConfig clientConfig);
    }
}
