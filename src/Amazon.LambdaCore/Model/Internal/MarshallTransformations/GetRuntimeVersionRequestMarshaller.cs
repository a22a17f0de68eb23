/*
 * Builds the HTTP GET request for GetRuntimeVersion from a GetRuntimeVersionRequest. It fills the
 * Name and RuntimeName path placeholders and throws AmazonLambdaCoreException when either is
 * unset.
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
    /// GetRuntimeVersion Request Marshaller
    /// </summary>       
    public class GetRuntimeVersionRequestMarshaller : IMarshaller<IRequest, GetRuntimeVersionRequest> , IMarshaller<IRequest,AmazonWebServiceRequest>
    {
        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>  
        public IRequest Marshall(AmazonWebServiceRequest input)
        {
            // The explicit cast throws InvalidCastException if a non-null request of another type
            // is passed.
            return this.Marshall((GetRuntimeVersionRequest)input);
        }

        public IRequest Marshall(GetRuntimeVersionRequest publicRequest)
        {
            var request = new DefaultRequest(publicRequest, "Amazon.LambdaCore");
            request.Headers["x-amz-api-version"] = "2026-04-30";
            request.HttpMethod = "GET";

            // Name is validated before RuntimeName, so when both are missing the error names Name.
            if (!publicRequest.IsSetName())
                throw new AmazonLambdaCoreException("Request object does not have required field Name set");
            request.AddPathResource("{Name}", StringUtils.FromString(publicRequest.Name));
            if (!publicRequest.IsSetRuntimeName())
                throw new AmazonLambdaCoreException("Request object does not have required field RuntimeName set");
            request.AddPathResource("{RuntimeName}", StringUtils.FromString(publicRequest.RuntimeName));

            // Both placeholders are filled from the resources added above. For example,
            // RuntimeName "r1" and Name "3" give a path ending in /runtimes/r1/versions/3.
            request.ResourcePath = "/2026-10-01/runtimes/{RuntimeName}/versions/{Name}";

            return request;
        }
      
        /// <summary>
        /// The marshaller keeps no per-call state, so one instance is shared across calls.
        /// </summary>
        private static readonly GetRuntimeVersionRequestMarshaller _instance = new GetRuntimeVersionRequestMarshaller();        

        internal static GetRuntimeVersionRequestMarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static GetRuntimeVersionRequestMarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
