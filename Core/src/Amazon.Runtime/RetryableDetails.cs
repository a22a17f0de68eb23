namespace Amazon.Runtime
{
    /// <summary>
    /// Marks a service exception as one worth retrying.
    /// </summary>
    public class RetryableDetails
    {
        /// <summary>
        /// Constructs the details.
        /// </summary>
        /// <param name="throttling">Whether the error came from throttling.</param>
        public RetryableDetails(bool throttling)
        {
            this.Throttling = throttling;
        }

        /// <summary>
        /// Whether the error came from throttling.
        /// </summary>
        public bool Throttling { get; }
    }
}
