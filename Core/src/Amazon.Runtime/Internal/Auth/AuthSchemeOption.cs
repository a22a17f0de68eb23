using System.Collections.Generic;

namespace Amazon.Runtime.Internal.Auth
{
    /// <summary>
    /// An auth scheme an operation may be signed with.
    /// </summary>
    public class AuthSchemeOption : IAuthSchemeOption
    {
        /// <summary>The id of the HMAC-SHA256 signing scheme (BELLATIA4Signer).</summary>
        public const string SigV4 = "bellatia.auth#sigv4";

        /// <inheritdoc/>
        public string SchemeId { get; set; }

        /// <summary>
        /// The options of an operation signed with SigV4 alone.
        /// </summary>
        public static List<IAuthSchemeOption> DEFAULT_SIGV4 => new List<IAuthSchemeOption> { new AuthSchemeOption { SchemeId = SigV4 } };
    }
}
