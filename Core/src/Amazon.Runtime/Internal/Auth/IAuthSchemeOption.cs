namespace Amazon.Runtime.Internal.Auth
{
    /// <summary>
    /// One way a request may be authenticated, named by its scheme id (e.g. "bellatia.auth#sigv4").
    /// </summary>
    public interface IAuthSchemeOption
    {
        /// <summary>The scheme's id.</summary>
        string SchemeId { get; }
    }
}
