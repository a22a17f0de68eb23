using System.Collections.Generic;

namespace Amazon.Runtime.Internal.Auth
{
    /// <summary>
    /// Says which auth schemes an operation may be signed with, most wanted first.
    /// </summary>
    public interface IAuthSchemeResolver<TParams> where TParams : IAuthSchemeParameters
    {
        /// <summary>Resolves the options.</summary>
        List<IAuthSchemeOption> ResolveAuthScheme(TParams authParameters);
    }
}
