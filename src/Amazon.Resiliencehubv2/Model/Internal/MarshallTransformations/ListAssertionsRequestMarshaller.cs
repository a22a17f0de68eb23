/*
 * Builds the HTTP GET request for listing assertions from a ListAssertionsRequest. Every set field
 * becomes a query parameter on /v2/list-assertions, and the API version goes in a header. A
 * missing or empty ServiceArn stops the build with an exception. The AmazonWebServiceRequest
 * overload only casts and forwards, and Instance and GetInstance return the same shared object.
 */
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;

namespace Amazon.Resiliencehubv2.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// ListAssertions Request Marshaller
    /// </summary>       
    public class ListAssertionsRequestMarshaller : IMarshaller<IRequest, ListAssertionsRequest>, IMarshaller<IRequest, AmazonWebServiceRequest>
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        public IRequest Marshall(AmazonWebServiceRequest input)
        {
            // A request of any other type makes this cast throw InvalidCastException.
            return this.Marshall((ListAssertionsRequest)input);
        }

        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>  
        /// <param name="publicRequest"></param>
        /// <returns>IRequest</returns>
        public IRequest Marshall(ListAssertionsRequest publicRequest)
        {
            IRequest request = new DefaultRequest(publicRequest, "Amazon.Resiliencehubv2");
            request.Headers["x-amz-api-version"] = "2026-02-17";
            request.HttpMethod = "GET";
            // Only set fields are sent. MaxResults is nullable, so its Value is turned into text,
            // e.g. 25 becomes "25".
            if (publicRequest.IsSetMaxResults())
            {
                request.Parameters.Add("maxResults", StringUtils.FromInt(publicRequest.MaxResults.Value));
            }

            if (publicRequest.IsSetNextToken())
            {
                request.Parameters.Add("nextToken", StringUtils.FromString(publicRequest.NextToken));
            }
            // Null and empty both count as missing, so ServiceArn = "" throws even though
            // parameters were already added, and the half-built request is dropped.
            if(string.IsNullOrEmpty(publicRequest.ServiceArn))
            {
                throw new AmazonResiliencehubv2Exception("Request object does not have required field ServiceArn set");
            }

            // This line is reached only with a non-empty ServiceArn.
            if (publicRequest.IsSetServiceArn())
            {
                request.Parameters.Add("serviceArn", StringUtils.FromString(publicRequest.ServiceArn));
            }

            if (publicRequest.IsSetSource())
            {
                request.Parameters.Add("source", StringUtils.FromString(publicRequest.Source));
            }

            request.ResourcePath = "/v2/list-assertions";
            // With UseQueryString set, every parameter above goes into the URL query rather than a
            // body.
            request.UseQueryString = true;
            
            return request;
        }

        internal static ListAssertionsRequestMarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static ListAssertionsRequestMarshaller Instance
        {
            get
            {
                return _instance;
            }
        }

        /// <summary>
        /// Shared by Instance and GetInstance; it is readonly, so the reference never changes.
        /// </summary>
        private static readonly ListAssertionsRequestMarshaller _instance = new ListAssertionsRequestMarshaller();
    }
}
