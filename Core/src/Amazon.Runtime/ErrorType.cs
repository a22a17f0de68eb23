namespace Amazon.Runtime
{
    /// <summary>
    /// Which side an error is blamed on.
    /// </summary>
    public enum ErrorType
    {
        /// <summary>The caller sent something the service refused (a 4xx status).</summary>
        Sender,
        /// <summary>The service failed (a 5xx status).</summary>
        Receiver,
        /// <summary>Not known.</summary>
        Unknown
    }
}
