using System.Collections.Generic;

using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Auth;

namespace Amazon.Payments.Internal
{
    /// <summary>
    /// Auth scheme parameters
    /// </summary>
    public class AmazonPaymentsAuthSchemeParameters : IAuthSchemeParameters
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
    public class AmazonPaymentsAuthSchemeHandler : BaseAuthResolverHandler
    {
        /// <summary>
        /// Gets the auth scheme resolver.
        /// </summary>
        /// <returns></returns>
        public AmazonPaymentsAuthSchemeResolver AuthSchemeResolver { get; } = new AmazonPaymentsAuthSchemeResolver();

        /// <summary>
        /// Resolves the auth options.
        /// </summary>
        /// <param name="executionContext"></param>
        /// <returns></returns>
        protected override List<IAuthSchemeOption> ResolveAuthOptions(IExecutionContext executionContext)
        {
            var requestContext = executionContext.RequestContext;

            var authParameters = new AmazonPaymentsAuthSchemeParameters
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
    public class AmazonPaymentsAuthSchemeResolver : IAuthSchemeResolver<AmazonPaymentsAuthSchemeParameters>
    {
        /// <summary>
        /// Resolve the auth schemes to be used based on current auth parameters.
        /// </summary>
        /// <param name="authParameters"></param>
        /// <returns></returns>
        public List<IAuthSchemeOption> ResolveAuthScheme(AmazonPaymentsAuthSchemeParameters authParameters)
        {
            var operation = authParameters.Operation;

            return AuthSchemeOption.DEFAULT_SIGV4;
        }
    }
}
