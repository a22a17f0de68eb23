using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;
using Amazon.LambdaCore.Model;

namespace Amazon.LambdaCore.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// ListRuntimeAliases Request Marshaller
    /// </summary>
    public class ListRuntimeAliasesRequestMarshaller : IMarshaller<IRequest, ListRuntimeAliasesRequest> , IMarshaller<IRequest,AmazonWebServiceRequest>
    {
        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>
        public IRequest Marshall(AmazonWebServiceRequest input)
        {
            return this.Marshall((ListRuntimeAliasesRequest)input);
        }

        /// <summary>
        /// Builds a GET request for one page of a runtime's aliases; RuntimeName is required.
        /// </summary>
        public IRequest Marshall(ListRuntimeAliasesRequest publicRequest)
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
            request.ResourcePath = "/2026-10-01/runtimes/{RuntimeName}/aliases";

            return request;
        }

        private static readonly ListRuntimeAliasesRequestMarshaller _instance = new ListRuntimeAliasesRequestMarshaller();

        internal static ListRuntimeAliasesRequestMarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static ListRuntimeAliasesRequestMarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
