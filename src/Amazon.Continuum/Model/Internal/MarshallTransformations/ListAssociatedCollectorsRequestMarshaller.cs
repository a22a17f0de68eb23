/*
 * Builds the HTTP GET request for ListAssociatedCollectors, addressed to
 * /environments/{environmentId}/collectors. It adds the API version header, puts the optional
 * paging values into the query string, and requires an environment id. The untyped Marshall
 * overload casts its input and delegates to the typed one.
 */
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;

namespace Amazon.Continuum.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// ListAssociatedCollectors Request Marshaller
    /// </summary>
    public class ListAssociatedCollectorsRequestMarshaller : IMarshaller<IRequest, ListAssociatedCollectorsRequest> , IMarshaller<IRequest,AmazonWebServiceRequest>
    {
        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>
        public IRequest Marshall(AmazonWebServiceRequest input)
        {
            // The cast throws InvalidCastException if the input is any other request type.
            return this.Marshall((ListAssociatedCollectorsRequest)input);
        }

        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>
        public IRequest Marshall(ListAssociatedCollectorsRequest publicRequest)
        {
            // The environment's side of ListAssociatedEnvironments (/collectors/{collectorId}/environments).
            IRequest request = new DefaultRequest(publicRequest, "Amazon.Continuum");
            request.Headers["x-amz-api-version"] = "2022-07-26";
            request.HttpMethod = "GET";

            // Paging values are added only when set, so a first call without them sends neither.
            // For example, MaxResults 25 is sent as maxResults=25.
            if (publicRequest.IsSetMaxResults())
            {
                request.Parameters.Add("maxResults", StringUtils.FromInt(publicRequest.MaxResults.Value));
            }
            if(publicRequest.IsSetNextToken())
            {
                request.Parameters.Add("nextToken", StringUtils.FromString(publicRequest.NextToken));
            }
            // The required id is checked after the query parameters have been added, but the
            // exception stops any request from being returned.
            if(!publicRequest.IsSetEnvironmentId())
            {
                throw new AmazonContinuumException("Request object does not have required field EnvironmentId set");
            }
            // The placeholder in ResourcePath is replaced by the environment id.
            request.AddPathResource("{environmentId}", StringUtils.FromString(publicRequest.EnvironmentId));
            request.ResourcePath = "/environments/{environmentId}/collectors";
            // With UseQueryString set, Parameters go into the URL query rather than a body, which
            // fits a GET.
            request.UseQueryString = true;

            return request;
        }

        /// <summary>
        /// GetInstance and Instance both return this single shared object.
        /// </summary>
        private static readonly ListAssociatedCollectorsRequestMarshaller _instance = new ListAssociatedCollectorsRequestMarshaller();

        internal static ListAssociatedCollectorsRequestMarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static ListAssociatedCollectorsRequestMarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
