/*
 * Builds the HTTP GET request for GetRuntimeAlias from a GetRuntimeAliasRequest. It fills the Name
 * and RuntimeName path placeholders and throws before returning when either is unset.
 */
using System.Text.Json;
using System.Text.Json.Serialization;


using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Documents.Internal.Transform;
using Amazon.LambdaCore.Model;
using Amazon.LambdaCore.Model.Internal.MarshallTransformations;
using Amazon.LambdaCore.Internal;
using Amazon.Runtime.Internal.Util;

namespace Amazon.LambdaCore.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// GetRuntimeAlias Request Marshaller
    /// </summary>       
    public class GetRuntimeAliasRequestMarshaller : IMarshaller<IRequest, GetRuntimeAliasRequest> , IMarshaller<IRequest,AmazonWebServiceRequest>
    {
        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>  
        public IRequest Marshall(AmazonWebServiceRequest input)
        {
            // The explicit cast throws InvalidCastException when given a non-null request of
            // another type.
            return this.Marshall((GetRuntimeAliasRequest)input);
        }

        public IRequest Marshall(GetRuntimeAliasRequest publicRequest)
        {
            var request = new DefaultRequest(publicRequest, "Amazon.LambdaCore");
            request.Headers["x-amz-api-version"] = "2026-04-30";
            request.HttpMethod = "GET";

            // Name is checked before RuntimeName, so with both unset the thrown
            // AmazonLambdaCoreException names Name. Either way the request is never returned with
            // an empty placeholder.
            if (!publicRequest.IsSetName())
                throw new AmazonLambdaCoreException("Request object does not have required field Name set");
            // The value registered under "{Name}" is the one substituted into the matching
            // placeholder of ResourcePath.
            request.AddPathResource("{Name}", StringUtils.FromString(publicRequest.Name));
            if (!publicRequest.IsSetRuntimeName())
                throw new AmazonLambdaCoreException("Request object does not have required field RuntimeName set");
            request.AddPathResource("{RuntimeName}", StringUtils.FromString(publicRequest.RuntimeName));

            // The placeholders match the keys registered above. For example, RuntimeName "r1" and
            // Name "prod" give a path ending in /runtimes/r1/aliases/prod.
            request.ResourcePath = "/2026-10-01/runtimes/{RuntimeName}/aliases/{Name}";

            return request;
        }
      
        /// <summary>
        /// The marshaller keeps no per-call state, so one instance is shared across calls.
        /// </summary>
        private static readonly GetRuntimeAliasRequestMarshaller _instance = new GetRuntimeAliasRequestMarshaller();        

        internal static GetRuntimeAliasRequestMarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static GetRuntimeAliasRequestMarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
