namespace Amazon.Runtime
{
    /// <summary>
    /// The modes a set of default settings is made for.
    /// </summary>
    public enum DefaultConfigurationMode
    {
        /// <summary>Settings safe for most applications.</summary>
        Standard,
        /// <summary>Calls from within the service's region.</summary>
        InRegion,
        /// <summary>Calls to another region.</summary>
        CrossRegion,
        /// <summary>Calls from mobile devices.</summary>
        Mobile,
        /// <summary>Chosen from the environment.</summary>
        Auto
    }
}
