/*
 * Builds the HTTP GET request for GetRuntime from a GetRuntimeRequest, with RuntimeName as its
 * only path value. It throws AmazonLambdaCoreException when RuntimeName is unset.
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
    /// GetRuntime Request Marshaller
    /// </summary>       
    public class GetRuntimeRequestMarshaller : IMarshaller<IRequest, GetRuntimeRequest> , IMarshaller<IRequest,AmazonWebServiceRequest>
    {
        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>  
        public IRequest Marshall(AmazonWebServiceRequest input)
        {
            // The explicit cast throws InvalidCastException for a non-null request of any other
            // type.
            return this.Marshall((GetRuntimeRequest)input);
        }

        public IRequest Marshall(GetRuntimeRequest publicRequest)
        {
            var request = new DefaultRequest(publicRequest, "Amazon.LambdaCore");
            request.Headers["x-amz-api-version"] = "2026-04-30";
            request.HttpMethod = "GET";

            // An unset RuntimeName stops marshalling here, so no request is built with an empty
            // placeholder.
            if (!publicRequest.IsSetRuntimeName())
                throw new AmazonLambdaCoreException("Request object does not have required field RuntimeName set");
            request.AddPathResource("{RuntimeName}", StringUtils.FromString(publicRequest.RuntimeName));

            // "{RuntimeName}" is filled from the path resource added above. For example,
            // RuntimeName "r1" gives a path ending in /runtimes/r1.
            request.ResourcePath = "/2026-10-01/runtimes/{RuntimeName}";

            return request;
        }
      
        /// <summary>
        /// Holds no per-call state, so this single instance is shared by all callers.
        /// </summary>
        private static readonly GetRuntimeRequestMarshaller _instance = new GetRuntimeRequestMarshaller();        

        internal static GetRuntimeRequestMarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static GetRuntimeRequestMarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
