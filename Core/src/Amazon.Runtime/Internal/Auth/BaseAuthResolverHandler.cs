using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Amazon.Runtime.Internal.Auth
{
    /// <summary>
    /// Resolves the auth scheme of a call and sets the signer the Signer handler signs with: the
    /// first option the SDK supports wins.
    /// </summary>
    public abstract class BaseAuthResolverHandler : PipelineHandler
    {
        /// <inheritdoc/>
        public override Task InvokeAsync(IExecutionContext executionContext)
        {
            var options = ResolveAuthOptions(executionContext) ?? new List<IAuthSchemeOption>();
            if (!options.Any(o => o.SchemeId == AuthSchemeOption.SigV4))
            {
                throw new AmazonClientException("No supported auth scheme among the operation's: "
                    + string.Join(", ", options.Select(o => o.SchemeId)));
            }
            executionContext.RequestContext.Signer = new BELLATIA4Signer();
            return base.InvokeAsync(executionContext);
        }

        /// <summary>
        /// The auth schemes the call may be signed with, most wanted first.
        /// </summary>
        protected abstract List<IAuthSchemeOption> ResolveAuthOptions(IExecutionContext executionContext);
    }
}
