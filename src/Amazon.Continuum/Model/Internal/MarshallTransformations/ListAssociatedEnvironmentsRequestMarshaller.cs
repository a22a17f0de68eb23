/*
 * Builds the HTTP request for ListAssociatedEnvironments: a GET to
 * /collectors/{collectorId}/environments carrying a fixed API-version header, optional maxResults
 * and nextToken query parameters, and the required collector id in the path. The untyped Marshall
 * overload casts and forwards to the typed one, and GetInstance and Instance return one shared
 * instance.
 */
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;

namespace Amazon.Continuum.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// ListAssociatedEnvironments Request Marshaller
    /// </summary>       
    public class ListAssociatedEnvironmentsRequestMarshaller : IMarshaller<IRequest, ListAssociatedEnvironmentsRequest> , IMarshaller<IRequest,AmazonWebServiceRequest>
    {
        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>  
        public IRequest Marshall(AmazonWebServiceRequest input)
        {
            // A request of any other type fails this cast with an InvalidCastException.
            return this.Marshall((ListAssociatedEnvironmentsRequest)input);
        }
        
        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>  
        public IRequest Marshall(ListAssociatedEnvironmentsRequest publicRequest)
        {
            IRequest request = new DefaultRequest(publicRequest, "Amazon.Continuum");
            request.Headers["x-amz-api-version"] = "2022-07-26";
            request.HttpMethod = "GET";
            
            // Optional parameters are added only when set; MaxResults 25 with no NextToken gives
            // just maxResults=25.
            if (publicRequest.IsSetMaxResults())
            {
                request.Parameters.Add("maxResults", Amazon.Runtime.Internal.Util.StringUtils.FromInt(publicRequest.MaxResults.Value));
            }
            if(publicRequest.IsSetNextToken())
            {
                request.Parameters.Add("nextToken", Amazon.Runtime.Internal.Util.StringUtils.FromString(publicRequest.NextToken));
            }
            // This check runs after the query parameters were added, so a request without
            // CollectorId throws here and the partly built request is discarded.
            if(!publicRequest.IsSetCollectorId())
            {
                throw new AmazonContinuumException("Request object does not have required field CollectorId set");
            }
            // With CollectorId "c-1", the placeholder in the template below stands for "c-1",
            // giving /collectors/c-1/environments.
            request.AddPathResource("{collectorId}", StringUtils.FromString(publicRequest.CollectorId));
            request.ResourcePath = "/collectors/{collectorId}/environments";
            // The Parameters collected above travel in the URL query string.
            request.UseQueryString = true;

            return request;
        }

        private static readonly ListAssociatedEnvironmentsRequestMarshaller _instance = new ListAssociatedEnvironmentsRequestMarshaller();        

        internal static ListAssociatedEnvironmentsRequestMarshaller GetInstance()
        {
            return _instance;
        }

    /// <summary>
    /// Gets the singleton.
    /// </summary>  
        public static ListAssociatedEnvironmentsRequestMarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
