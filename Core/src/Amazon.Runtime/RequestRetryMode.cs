namespace Amazon.Runtime
{
    /// <summary>
    /// How failed requests would be retried.
    /// </summary>
    public enum RequestRetryMode
    {
        /// <summary>The older retry rules.</summary>
        Legacy,
        /// <summary>The standard retry rules.</summary>
        Standard
    }
}
