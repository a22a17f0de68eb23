using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;
using Amazon.LambdaCore.Model;

namespace Amazon.LambdaCore.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// ListRuntimes Request Marshaller
    /// </summary>
    public class ListRuntimesRequestMarshaller : IMarshaller<IRequest, ListRuntimesRequest> , IMarshaller<IRequest,AmazonWebServiceRequest>
    {
        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>
        public IRequest Marshall(AmazonWebServiceRequest input)
        {
            return this.Marshall((ListRuntimesRequest)input);
        }

        /// <summary>
        /// Builds a GET request for one page of runtimes.
        /// </summary>
        public IRequest Marshall(ListRuntimesRequest publicRequest)
        {
            var request = new DefaultRequest(publicRequest, "Amazon.LambdaCore");
            request.Headers["x-amz-api-version"] = "2026-04-30";
            request.HttpMethod = "GET";

            // The page size and the token of the page to fetch go in the query, each only when set.
            if (publicRequest.IsSetMaxResults())
                request.Parameters.Add("MaxResults", StringUtils.FromInt(publicRequest.MaxResults.Value));
            if (publicRequest.IsSetNextToken())
                request.Parameters.Add("NextToken", StringUtils.FromString(publicRequest.NextToken));
            request.ResourcePath = "/2026-10-01/runtimes";

            return request;
        }

        private static readonly ListRuntimesRequestMarshaller _instance = new ListRuntimesRequestMarshaller();

        internal static ListRuntimesRequestMarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static ListRuntimesRequestMarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
