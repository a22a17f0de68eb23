using System;

namespace Amazon.Runtime
{
    /// <summary>
    /// Finds credentials when a client is given none: the environment variables
    /// BELLATIA_ACCESS_KEY_ID, BELLATIA_SECRET_ACCESS_KEY and, optionally, BELLATIA_SESSION_TOKEN.
    /// </summary>
    public static class FallbackCredentialsFactory
    {
        /// <summary>The variable holding the access key id.</summary>
        public const string AccessKeyVariable = "BELLATIA_ACCESS_KEY_ID";

        /// <summary>The variable holding the secret access key.</summary>
        public const string SecretKeyVariable = "BELLATIA_SECRET_ACCESS_KEY";

        /// <summary>The variable holding the session token.</summary>
        public const string SessionTokenVariable = "BELLATIA_SESSION_TOKEN";

        /// <summary>
        /// The credentials the environment gives; throws AmazonClientException when it gives none.
        /// </summary>
        public static BELLATIACredentials GetCredentials()
        {
            var key = Environment.GetEnvironmentVariable(AccessKeyVariable);
            var secret = Environment.GetEnvironmentVariable(SecretKeyVariable);
            if (string.IsNullOrEmpty(key) || string.IsNullOrEmpty(secret))
            {
                throw new AmazonClientException("Unable to find credentials: set " + AccessKeyVariable + " and " + SecretKeyVariable
                    + " in the environment, or give the client credentials.");
            }
            var token = Environment.GetEnvironmentVariable(SessionTokenVariable);
            return string.IsNullOrEmpty(token) ? new BasicBELLATIACredentials(key, secret) : new SessionBELLATIACredentials(key, secret, token);
        }
    }
}
