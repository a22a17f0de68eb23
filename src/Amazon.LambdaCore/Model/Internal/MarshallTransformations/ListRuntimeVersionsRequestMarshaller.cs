using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;
using Amazon.LambdaCore.Model;

namespace Amazon.LambdaCore.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// ListRuntimeVersions Request Marshaller
    /// </summary>
    public class ListRuntimeVersionsRequestMarshaller : IMarshaller<IRequest, ListRuntimeVersionsRequest> , IMarshaller<IRequest,AmazonWebServiceRequest>
    {
        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>
        public IRequest Marshall(AmazonWebServiceRequest input)
        {
            return this.Marshall((ListRuntimeVersionsRequest)input);
        }

        /// <summary>
        /// Builds a GET request for one page of a runtime's versions; RuntimeName is required.
        /// </summary>
        public IRequest Marshall(ListRuntimeVersionsRequest publicRequest)
        {
            var request = new DefaultRequest(publicRequest, "Amazon.LambdaCore");
            request.Headers["x-amz-api-version"] = "2026-04-30";
            request.HttpMethod = "GET";

            // A missing RuntimeName throws here instead of producing a path with an empty segment.
            if (!publicRequest.IsSetRuntimeName())
                throw new AmazonLambdaCoreException("Request object does not have required field RuntimeName set");
            request.AddPathResource("{RuntimeName}", StringUtils.FromString(publicRequest.RuntimeName));

            // The page size and the token of the page to fetch go in the query, each only when set.
            if (publicRequest.IsSetMaxResults())
                request.Parameters.Add("MaxResults", StringUtils.FromInt(publicRequest.MaxResults.Value));
            if (publicRequest.IsSetNextToken())
                request.Parameters.Add("NextToken", StringUtils.FromString(publicRequest.NextToken));
            request.ResourcePath = "/2026-10-01/runtimes/{RuntimeName}/versions";

            return request;
        }

        private static readonly ListRuntimeVersionsRequestMarshaller _instance = new ListRuntimeVersionsRequestMarshaller();

        internal static ListRuntimeVersionsRequestMarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static ListRuntimeVersionsRequestMarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
