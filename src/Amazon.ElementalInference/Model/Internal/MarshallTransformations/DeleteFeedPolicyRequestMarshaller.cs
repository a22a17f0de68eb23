/*
 * Builds the HTTP request for deleting a feed's policy. The request is a DELETE with no body, sent
 * to "/v1/feed/{id}/policy" with the request's Id placed into the path. It refuses to build the
 * request when Id is unset. A single shared instance serves both the typed and the base-typed
 * Marshall entry points.
 */
using System.Text.Json;

using Amazon.ElementalInference;
using Amazon.ElementalInference.Model;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Auth;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;

namespace Amazon.ElementalInference.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// DeleteFeedPolicy Request Marshaller
    /// </summary>       
    public class DeleteFeedPolicyRequestMarshaller : IMarshaller<IRequest, DeleteFeedPolicyRequest>, IMarshaller<IRequest,AmazonWebServiceRequest>
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        public IRequest Marshall(AmazonWebServiceRequest input)
        {
            // The base-typed overload casts and delegates. Passing a request of another type
            // throws InvalidCastException.
            return this.Marshall((DeleteFeedPolicyRequest)input);
        }
    
        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>  
        /// <param name="publicRequest"></param>
        /// <returns></returns>
        public IRequest Marshall(DeleteFeedPolicyRequest publicRequest)
        {
            var request = new DefaultRequest(publicRequest, "Amazon.ElementalInference");
            request.Headers["x-amz-api-version"] = "2018-11-14";
            request.HttpMethod = "DELETE";

            
            // Id is required because it forms part of the path. Without it the request is never
            // built, and the service exception is thrown instead.
            if (!publicRequest.IsSetId())
            {
                throw new AmazonElementalInferenceException("Request object does not have required field Id set");
            }
            // The value is registered for the "{id}" placeholder of the resource path set below.
            // For example, Id "abc" gives "/v1/feed/abc/policy".
            request.AddPathResource("{id}", StringUtils.FromString(publicRequest.Id));
            

            // No body or query string is set, so the id in the path carries everything the request
            // needs.
            request.ResourcePath = "/v1/feed/{id}/policy";            

            return request;
        }
        
        internal static DeleteFeedPolicyRequestMarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static DeleteFeedPolicyRequestMarshaller Instance
        {
            get{return _instance;}
        }


        /// <summary>
        /// Readonly, so the shared marshaller cannot be replaced after type initialization.
        /// </summary>
        private static readonly DeleteFeedPolicyRequestMarshaller _instance = new DeleteFeedPolicyRequestMarshaller();        
    }
}
