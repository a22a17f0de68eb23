using System.Collections.Generic;

using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Auth;

namespace Amazon.OpenSearchMemory.Internal
{
    /// <summary>
    /// Auth scheme parameters
    /// </summary>
    public class AmazonOpenSearchMemoryAuthSchemeParameters : IAuthSchemeParameters
    {
        /// <summary>
        /// The name of the operation being invoked.
        /// </summary>
        public string Operation { get; set; }

        /// <summary>
        /// Region endpoint.
        /// </summary>
        public string Region { get; set; }

    }

    /// <summary>
    /// Auth Scheme Resolver
    /// </summary>
    public class AmazonOpenSearchMemoryAuthSchemeHandler : BaseAuthResolverHandler
    {
        /// <summary>
        /// Gets the auth scheme resolver.
        /// </summary>
        /// <returns></returns>
        public AmazonOpenSearchMemoryAuthSchemeResolver AuthSchemeResolver { get; } = new AmazonOpenSearchMemoryAuthSchemeResolver();

        /// <summary>
        /// Resolves the auth options.
        /// </summary>
        /// <param name="executionContext"></param>
        /// <returns></returns>
        protected override List<IAuthSchemeOption> ResolveAuthOptions(IExecutionContext executionContext)
        {
            // Only the operation name and region are taken from the request context to choose the
            // signing scheme.
            var requestContext = executionContext.RequestContext;

            var authParameters = new AmazonOpenSearchMemoryAuthSchemeParameters
            {
                Operation = requestContext.Request.RequestName,
                Region = requestContext.ClientConfig.RegionEndpoint?.SystemName,
            };

            return AuthSchemeResolver.ResolveAuthScheme(authParameters);
        }
    }

    /// <summary>
    /// Auth scheme resolver for this service
    /// </summary>
    public class AmazonOpenSearchMemoryAuthSchemeResolver : IAuthSchemeResolver<AmazonOpenSearchMemoryAuthSchemeParameters>
    {
        /// <summary>
        /// Resolve the auth schemes to be used based on current auth parameters.
        /// </summary>
        /// <param name="authParameters"></param>
        /// <returns></returns>
        public List<IAuthSchemeOption> ResolveAuthScheme(AmazonOpenSearchMemoryAuthSchemeParameters authParameters)
        {
            // The operation is read but does not change the result; every operation gets the same
            // scheme.
            var operation = authParameters.Operation;

            // Every operation is signed with SigV4, whatever the operation name or region.
            return AuthSchemeOption.DEFAULT_SIGV4;
        }
    }
}
