namespace Amazon.Runtime.Logging
{
    /// <summary>
    /// The levels the SDK writes its log lines at, least to most severe.
    /// </summary>
    public enum SdkLogLevel
    {
        /// <summary>Finest detail.</summary>
        Trace,

        /// <summary>Detail for debugging, e.g. each request sent.</summary>
        Debug,

        /// <summary>The course of things, e.g. each call's outcome.</summary>
        Info,

        /// <summary>Something odd that did no harm.</summary>
        Warn,

        /// <summary>A failed call.</summary>
        Error,

        /// <summary>A failure the SDK cannot go on after.</summary>
        Fatal
    }
}
