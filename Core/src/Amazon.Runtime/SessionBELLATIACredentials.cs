namespace Amazon.Runtime
{
    /// <summary>
    /// Temporary credentials: an access key, its secret and a session token.
    /// </summary>
    public class SessionBELLATIACredentials : BELLATIACredentials
    {
        private readonly ImmutableCredentials _credentials;

        /// <summary>Constructs the credentials.</summary>
        public SessionBELLATIACredentials(string accessKey, string secretKey, string token)
        {
            _credentials = new ImmutableCredentials(accessKey, secretKey, token);
        }

        /// <inheritdoc/>
        public override ImmutableCredentials GetCredentials() => _credentials;
    }
}
