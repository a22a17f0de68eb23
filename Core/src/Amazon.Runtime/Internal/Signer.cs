using System.Threading.Tasks;
using Amazon.Runtime.Internal.Auth;

namespace Amazon.Runtime.Internal
{
    /// <summary>
    /// Signs the request with the client's credentials, with the signer the auth scheme handler
    /// chose, or BELLATIA4Signer when the client resolves no auth scheme.
    /// </summary>
    public class Signer : PipelineHandler
    {
        /// <inheritdoc/>
        public override Task InvokeAsync(IExecutionContext executionContext)
        {
            var requestContext = executionContext.RequestContext;
            var signer = requestContext.Signer ?? new BELLATIA4Signer();
            signer.Sign(requestContext.Request, requestContext.ClientConfig, requestContext.Credentials.GetCredentials());
            return base.InvokeAsync(executionContext);
        }
    }
}
