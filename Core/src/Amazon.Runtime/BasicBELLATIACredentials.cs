namespace Amazon.Runtime
{
    /// <summary>
    /// Credentials made of an access key and its secret.
    /// </summary>
    public class BasicBELLATIACredentials : BELLATIACredentials
    {
        private readonly ImmutableCredentials _credentials;

        /// <summary>Constructs the credentials.</summary>
        public BasicBELLATIACredentials(string accessKey, string secretKey)
        {
            _credentials = new ImmutableCredentials(accessKey, secretKey, null);
        }

        /// <inheritdoc/>
        public override ImmutableCredentials GetCredentials() => _credentials;
    }
}
