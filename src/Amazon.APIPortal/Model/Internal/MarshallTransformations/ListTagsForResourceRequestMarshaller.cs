#pragma warning disable 1591

using System.Text.Json;
using Amazon.APIPortal.Model;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;

namespace Amazon.APIPortal.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// ListTagsForResource Request Marshaller
    /// </summary>       
    public class ListTagsForResourceRequestMarshaller : IMarshaller<IRequest, ListTagsForResourceRequest>, IMarshaller<IRequest, Amazon.Runtime.AmazonWebServiceRequest>
    {
        /// <summary>
        /// Basic marshaller method. This method will be preferred over the Marshall(T) method when available.
        /// </summary>
        /// <param name="input">The AmazonWebServiceRequest (typically an AmazonAPIPortal request instance)</param>
        /// <returns>The populated request for Amazon.APIPortal</returns>
        public IRequest Marshall(AmazonWebServiceRequest input)
        {
            return this.Marshall((ListTagsForResourceRequest)input);
        }

        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>  
        /// <param name="publicRequest"></param>
        /// <returns></returns>
        public IRequest Marshall(ListTagsForResourceRequest publicRequest)
        {
            // The service name given here is used to pick the endpoint and signer for the request.
            IRequest request = new DefaultRequest(publicRequest, "Amazon.APIPortal");
            // Every request carries this fixed API version header, so a service that expects
            // another version will reject it.
            request.Headers["x-amz-api-version"] = "2026-04-30";
            request.HttpMethod = "GET";
            // The check comes before path substitution so that a missing ARN fails on the client
            // instead of producing a malformed path.
            if (!publicRequest.IsSetResourceArn())
                throw new AmazonAPIPortalException("Request object does not have required field ResourceArn set");
            // The ARN is substituted into the path template; its characters are encoded when the
            // path is built, not at this point.
            request.AddPathResource("{resourceArn}", StringUtils.FromString(publicRequest.ResourceArn));
            request.ResourcePath = "/tags/{resourceArn}";
            return request;
        }

        internal static ListTagsForResourceRequestMarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Singleton instance of this marshaller. Use the singleton instead of constructing new marshaller
        /// instances.
        /// </summary>        
        public static ListTagsForResourceRequestMarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
        private static readonly ListTagsForResourceRequestMarshaller _instance = new ListTagsForResourceRequestMarshaller();
    }
}
