namespace Amazon.Runtime.Internal.Auth
{
    /// <summary>
    /// Signs a request as an auth scheme says.
    /// </summary>
    public interface ISigner
    {
        /// <summary>Adds the signature to the request's headers.</summary>
        void Sign(IRequest request, IClientConfig clientConfig, ImmutableCredentials credentials);
    }
}
