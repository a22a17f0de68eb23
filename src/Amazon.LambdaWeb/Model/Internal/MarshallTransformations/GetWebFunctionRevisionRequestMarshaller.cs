/*
 * Builds the HTTP GET request that fetches one revision of a web function, requiring both
 * FunctionName and RevisionId and placing them into the path template. The untyped overload casts
 * and delegates to the typed one. One shared instance is exposed through Instance and GetInstance.
 */
using System;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Xml.Serialization;

using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Util;
using Amazon.Runtime.Internal.Transform;
using Amazon.LambdaWeb.Model;
using Amazon.LambdaWeb.Model.Internal.MarshallTransformations;
using Amazon.LambdaWeb.Internal;

namespace Amazon.LambdaWeb.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// GetWebFunctionRevision Request Marshaller
    /// </summary>       
    public class GetWebFunctionRevisionRequestMarshaller : IMarshaller<IRequest, GetWebFunctionRevisionRequest>, 
        IMarshaller<IRequest, AmazonWebServiceRequest>
    {
        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>  
        public IRequest Marshall(AmazonWebServiceRequest input)
        {
            // A request of any other type throws InvalidCastException at this cast.
            return this.Marshall((GetWebFunctionRevisionRequest)input);
        }
        
        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>  
        public IRequest Marshall(GetWebFunctionRevisionRequest publicRequest)
        {
            IRequest request = new DefaultRequest(publicRequest, "Amazon.LambdaWeb");
            // Both placeholders must match the keys passed to AddPathResource below, and the
            // version segment must match the x-amz-api-version header.
            string uriResourcePath = "/2025-03-07/web-functions/{functionName}/revisions/{revisionId}";
            request.Headers["x-amz-api-version"] = "2025-03-07";
            request.HttpMethod = "GET";
            String functionName = null;
            functionName = publicRequest.FunctionName;
            // FunctionName is checked before RevisionId, so a request missing both fails with the
            // FunctionName message. This is the reverse of the endpoint marshaller's order.
            if(!publicRequest.IsSetFunctionName()) {
                throw new AmazonLambdaWebException("Request object does not have required field FunctionName set");
            }
            request.AddPathResource("{functionName}", StringUtils.FromString(functionName));
            String revisionId = null;
            revisionId = publicRequest.RevisionId;
            if(!publicRequest.IsSetRevisionId()) {
                throw new AmazonLambdaWebException("Request object does not have required field RevisionId set");
            }
            request.AddPathResource("{revisionId}", StringUtils.FromString(revisionId));
            // The template is stored with its placeholders intact, and both values recorded above
            // are keyed by them.
            request.ResourcePath = uriResourcePath;

            return request;
        }

        /// <summary>
        /// One readonly instance, created once and reused; the marshaller keeps no per-request
        /// state.
        /// </summary>
        private static readonly GetWebFunctionRevisionRequestMarshaller _instance = new GetWebFunctionRevisionRequestMarshaller();

        /// <summary>
        /// Get the singleton.
        /// </summary>
        public static GetWebFunctionRevisionRequestMarshaller Instance
        {
            get
            {
                return _instance;
            }
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary> 
        internal static GetWebFunctionRevisionRequestMarshaller GetInstance()
        {
            return _instance;
        }
    }
}
