/*
 * Builds the HTTP GET request for listing dependencies. Each set field of ListDependenciesRequest
 * becomes a query parameter on /v2/list-dependencies, with the API version in a header. No field
 * is checked as required, so a request with nothing set still yields a GET, just without query
 * parameters. The AmazonWebServiceRequest overload casts and forwards, and Instance and
 * GetInstance return the same shared object.
 */
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;

namespace Amazon.Resiliencehubv2.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// ListDependencies Request Marshaller
    /// </summary>       
    public class ListDependenciesRequestMarshaller : IMarshaller<IRequest, ListDependenciesRequest>, IMarshaller<IRequest, AmazonWebServiceRequest>
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        public IRequest Marshall(AmazonWebServiceRequest input)
        {
            // The cast throws InvalidCastException when given any other request type.
            return this.Marshall((ListDependenciesRequest)input);
        }

        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>  
        /// <param name="publicRequest"></param>
        /// <returns>IRequest</returns>
        public IRequest Marshall(ListDependenciesRequest publicRequest)
        {
            IRequest request = new DefaultRequest(publicRequest, "Amazon.Resiliencehubv2");
            request.Headers["x-amz-api-version"] = "2026-02-17";
            request.HttpMethod = "GET";
            // MaxResults is nullable, so its Value is converted to text only inside this check,
            // e.g. 50 becomes "50".
            if (publicRequest.IsSetMaxResults())
            {
                request.Parameters.Add("maxResults", StringUtils.FromInt(publicRequest.MaxResults.Value));
            }

            if (publicRequest.IsSetNextToken())
            {
                request.Parameters.Add("nextToken", StringUtils.FromString(publicRequest.NextToken));
            }

            // The start and end of the query range are written as ISO 8601 text by the same
            // helper. Either one can be sent without the other, and their order is not compared
            // here.
            if (publicRequest.IsSetQueryRangeEndTime())
            {
                request.Parameters.Add("queryRangeEndTime", StringUtils.FromDateTimeToISO8601WithOptionalMs(publicRequest.QueryRangeEndTime));
            }

            if (publicRequest.IsSetQueryRangeGranularity())
            {
                // QueryRangeGranularity is passed through as given; its allowed values are not
                // checked in this method.
                request.Parameters.Add("queryRangeGranularity", StringUtils.FromString(publicRequest.QueryRangeGranularity));
            }

            if (publicRequest.IsSetQueryRangeStartTime())
            {
                request.Parameters.Add("queryRangeStartTime", StringUtils.FromDateTimeToISO8601WithOptionalMs(publicRequest.QueryRangeStartTime));
            }

            // ServiceArn is optional here: when it is unset, no serviceArn parameter is added and
            // no exception is thrown.
            if (publicRequest.IsSetServiceArn())
            {
                request.Parameters.Add("serviceArn", StringUtils.FromString(publicRequest.ServiceArn));
            }

            request.ResourcePath = "/v2/list-dependencies";
            // Query string mode puts every parameter above into the URL of this GET.
            request.UseQueryString = true;
            
            return request;
        }

        internal static ListDependenciesRequestMarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static ListDependenciesRequestMarshaller Instance
        {
            get
            {
                return _instance;
            }
        }

        /// <summary>
        /// A single readonly instance that both accessors return.
        /// </summary>
        private static readonly ListDependenciesRequestMarshaller _instance = new ListDependenciesRequestMarshaller();
    }
}
