using Amazon.Runtime;
using Amazon.Runtime.Endpoints;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Util;
using Amazon.SageMakerInferenceRouterRuntime.Internal;

#pragma warning disable 1591

namespace Amazon.SageMakerInferenceRouterRuntime
{
    /// <summary>
    /// Configuration for accessing AmazonSageMakerInferenceRouterRuntime.
    /// </summary>
    public class AmazonSageMakerInferenceRouterRuntimeConfig : ClientConfig
    {
        /// <summary>
        /// Built once per process; the name and version passed here go into the HTTP user agent of
        /// every client.
        /// </summary>
        private static readonly string UserAgentString = Amazon.Util.Internal.InternalSDKUtils.BuildUserAgentString("SageMaker Inference Router Runtime", "4.1.0.1");
        private string _userAgent = UserAgentString;
        private static readonly AmazonSageMakerInferenceRouterRuntimeEndpointResolver EndpointResolver = new AmazonSageMakerInferenceRouterRuntimeEndpointResolver();

        /// <summary>
        /// Default constructor
        /// </summary>
        public AmazonSageMakerInferenceRouterRuntimeConfig() : base(new DefaultConfigurationProvider(AmazonSageMakerInferenceRouterRuntimeDefaultConfiguration.GetAllConfigurations()))
        {
            base.ServiceId = "SageMaker Inference Router Runtime";
            // Requests are signed under the "sagemaker" service name, not under the endpoint
            // prefix returned by RegionEndpointServiceName.
            this.AuthenticationServiceName = "sagemaker";
            // Each config gets its own provider instance, so replacing it on one config does not
            // affect other clients.
            this.EndpointProvider = new Amazon.SageMakerInferenceRouterRuntime.Internal.AmazonSageMakerInferenceRouterRuntimeEndpointProvider();
        }

        /// <summary>
        /// The ID of the service for client metric to report 
        /// </summary>
        public static string ServiceId 
        {
            get
            { 
                return "SageMaker Inference Router Runtime"; 
            }
        }

        /// <summary>
        /// Gets the value of RegionEndpointServiceName which used during endpoint resolution.  
        /// </summary>
        public override string RegionEndpointServiceName
        {
            get
            { 
                // Endpoint prefix used to build regional host names; it differs from both
                // ServiceId and the signing name.
                return "inferencerouter-runtime.sagemaker"; 
            }        
        }

        /// <summary>
        /// Gets the ServiceVersion property which used during call service.
        /// </summary>
        public override string ServiceVersion
        {
            get
            { 
                // API version sent to the service; it must match the shapes that the marshallers
                // produce.
                return "2026-01-01"; 
            }
        }

        /// <summary>
        /// Gets the value of UserAgent property which used querying service by http. 
        /// </summary>
        public override string UserAgent
        {
            get
            { 
                return this._userAgent; 
            }        
        }

        /// <summary>
        /// This is the endpoint resolver for the ServiceOperation operation. It uses the 
        /// endpoint ruleset to resolve the correct endpoint for this operation based on the 
        /// region and other properties on the client configuration and original request.
        /// </summary>
        /// <param name="parameters">The parameters to be used for resolution</param>
        /// <returns>The resolved endpoint for the ServiceOperation operation</returns>
        /// <exception cref="System.InvalidOperationException">Thrown if the generation of operation endpoint fails</exception>
        /// <exception cref="NotSupportedException">Thrown if the generated endpoint returns unsupported attribute</exception>
        public override Endpoint DetermineServiceOperationEndpoint(ServiceOperationEndpointParameters parameters)
        {
            // Builds a throwaway request context only to run the resolver, with no response
            // context. The alternate endpoint from the parameters is copied so that the resolution
            // matches what a real call would use.
            var executionContext = new ExecutionContext(
                new RequestContext(false)
                {
                    ClientConfig = this,
                    OriginalRequest = parameters.Request,
                    Request = new DefaultRequest(parameters.Request, ServiceId)
                    {
                      AlternateEndpoint = parameters.AlternateEndpoint
                    },
                },
                null
              );
            // Uses the static resolver shared across all configs; it must hold no per-request
            // state.
            return EndpointResolver.GetEndpoint(executionContext);
        }

    }
}
#pragma warning restore 1591
