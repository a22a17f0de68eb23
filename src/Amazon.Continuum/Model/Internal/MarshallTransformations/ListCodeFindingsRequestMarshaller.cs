/*
 * Builds the HTTP request for ListCodeFindings: a GET to
 * /environments/{environmentId}/code-findings with a fixed API-version header. maxResults and
 * nextToken are optional query parameters, and the environment id is a required path value. The
 * untyped Marshall overload casts to ListCodeFindingsRequest and delegates, and one shared
 * instance serves all calls.
 */
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;

namespace Amazon.Continuum.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// ListCodeFindings Request Marshaller
    /// </summary>       
    public class ListCodeFindingsRequestMarshaller : IMarshaller<IRequest, ListCodeFindingsRequest> , IMarshaller<IRequest,AmazonWebServiceRequest>
    {
        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>  
        public IRequest Marshall(AmazonWebServiceRequest input)
        {
            // Any input that is not a ListCodeFindingsRequest makes this cast throw
            // InvalidCastException.
            return this.Marshall((ListCodeFindingsRequest)input);
        }
        
        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>  
        public IRequest Marshall(ListCodeFindingsRequest publicRequest)
        {
            IRequest request = new DefaultRequest(publicRequest, "Amazon.Continuum");
            request.Headers["x-amz-api-version"] = "2022-07-26";
            request.HttpMethod = "GET";
            
            // MaxResults is nullable; its value is written only when set, so MaxResults 50 adds
            // maxResults=50 and an unset value adds nothing.
            if (publicRequest.IsSetMaxResults())
            {
                request.Parameters.Add("maxResults", Amazon.Runtime.Internal.Util.StringUtils.FromInt(publicRequest.MaxResults.Value));
            }
            if(publicRequest.IsSetNextToken())
            {
                request.Parameters.Add("nextToken", Amazon.Runtime.Internal.Util.StringUtils.FromString(publicRequest.NextToken));
            }
            // The optional parameters are already in place when this throws, but the request is
            // never returned, so a missing EnvironmentId produces no request at all.
            if(!publicRequest.IsSetEnvironmentId())
            {
                throw new AmazonContinuumException("Request object does not have required field EnvironmentId set");
            }
            // With EnvironmentId "env-7", the placeholder in the template below stands for
            // "env-7", so the path reads /environments/env-7/code-findings.
            request.AddPathResource("{environmentId}", StringUtils.FromString(publicRequest.EnvironmentId));
            request.ResourcePath = "/environments/{environmentId}/code-findings";
            // The Parameters go in the URL query string.
            request.UseQueryString = true;

            return request;
        }

        private static readonly ListCodeFindingsRequestMarshaller _instance = new ListCodeFindingsRequestMarshaller();        

        internal static ListCodeFindingsRequestMarshaller GetInstance()
        {
            return _instance;
        }

    /// <summary>
    /// Gets the singleton.
    /// </summary>  
        public static ListCodeFindingsRequestMarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
