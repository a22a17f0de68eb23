/*
 * Builds the HTTP request for ListCodeIssueArtifacts: a GET to
 * /environments/{environmentId}/code-issues/{issueId}/artifacts with a fixed API-version header.
 * It takes three optional query parameters, artifactType, maxResults and nextToken, and two
 * required path values. The untyped overload casts and forwards to the typed Marshall, and
 * GetInstance and Instance return one shared instance.
 */
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;

namespace Amazon.Continuum.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// ListCodeIssueArtifacts Request Marshaller
    /// </summary>       
    public class ListCodeIssueArtifactsRequestMarshaller : IMarshaller<IRequest, ListCodeIssueArtifactsRequest> , IMarshaller<IRequest,AmazonWebServiceRequest>
    {
        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>  
        public IRequest Marshall(AmazonWebServiceRequest input)
        {
            // Input of another request type fails this cast with InvalidCastException.
            return this.Marshall((ListCodeIssueArtifactsRequest)input);
        }
        
        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>  
        public IRequest Marshall(ListCodeIssueArtifactsRequest publicRequest)
        {
            IRequest request = new DefaultRequest(publicRequest, "Amazon.Continuum");
            request.Headers["x-amz-api-version"] = "2022-07-26";
            request.HttpMethod = "GET";
            
            // Each optional field becomes a query parameter only when set; ArtifactType is passed
            // through as a string.
            if (publicRequest.IsSetArtifactType())
            {
                request.Parameters.Add("artifactType", Amazon.Runtime.Internal.Util.StringUtils.FromString(publicRequest.ArtifactType));
            }
            if (publicRequest.IsSetMaxResults())
            {
                request.Parameters.Add("maxResults", Amazon.Runtime.Internal.Util.StringUtils.FromInt(publicRequest.MaxResults.Value));
            }
            if(publicRequest.IsSetNextToken())
            {
                request.Parameters.Add("nextToken", Amazon.Runtime.Internal.Util.StringUtils.FromString(publicRequest.NextToken));
            }
            // The required ids are checked in order, EnvironmentId first. When both are missing,
            // only the EnvironmentId message is raised, and no request is returned.
            if(!publicRequest.IsSetEnvironmentId())
            {
                throw new AmazonContinuumException("Request object does not have required field EnvironmentId set");
            }
            request.AddPathResource("{environmentId}", StringUtils.FromString(publicRequest.EnvironmentId));
            // This check runs only after EnvironmentId has passed, so the IssueId message means
            // the environment id was present.
            if(!publicRequest.IsSetIssueId())
            {
                throw new AmazonContinuumException("Request object does not have required field IssueId set");
            }
            request.AddPathResource("{issueId}", StringUtils.FromString(publicRequest.IssueId));
            // With EnvironmentId "env-7" and IssueId "iss-3", the placeholders stand for those
            // values, giving /environments/env-7/code-issues/iss-3/artifacts.
            request.ResourcePath = "/environments/{environmentId}/code-issues/{issueId}/artifacts";
            // The query parameters collected above go in the URL query string.
            request.UseQueryString = true;

            return request;
        }

        private static readonly ListCodeIssueArtifactsRequestMarshaller _instance = new ListCodeIssueArtifactsRequestMarshaller();        

        internal static ListCodeIssueArtifactsRequestMarshaller GetInstance()
        {
            return _instance;
        }

    /// <summary>
    /// Gets the singleton.
    /// </summary>  
        public static ListCodeIssueArtifactsRequestMarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
