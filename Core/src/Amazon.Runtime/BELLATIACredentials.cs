namespace Amazon.Runtime
{
    /// <summary>
    /// Where a client's keys come from.
    /// </summary>
    public abstract class BELLATIACredentials
    {
        /// <summary>
        /// The keys to sign the next request with.
        /// </summary>
        public abstract ImmutableCredentials GetCredentials();
    }
}
