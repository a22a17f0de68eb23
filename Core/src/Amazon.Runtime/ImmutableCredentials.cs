using System;

namespace Amazon.Runtime
{
    /// <summary>
    /// An access key, its secret and, for temporary credentials, a session token.
    /// </summary>
    public class ImmutableCredentials
    {
        /// <summary>
        /// Constructs the credentials; the key and the secret must be given.
        /// </summary>
        public ImmutableCredentials(string accessKey, string secretKey, string token)
        {
            if (string.IsNullOrEmpty(accessKey))
                throw new ArgumentNullException(nameof(accessKey));
            if (string.IsNullOrEmpty(secretKey))
                throw new ArgumentNullException(nameof(secretKey));
            this.AccessKey = accessKey;
            this.SecretKey = secretKey;
            this.Token = string.IsNullOrEmpty(token) ? null : token;
        }

        /// <summary>The access key id.</summary>
        public string AccessKey { get; }

        /// <summary>The secret access key.</summary>
        public string SecretKey { get; }

        /// <summary>The session token, or null.</summary>
        public string Token { get; }
    }
}
