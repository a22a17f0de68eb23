using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;


namespace Amazon.APIPortal.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// DeletePortal Request Marshaller
    /// </summary>
    public class DeletePortalRequestMarshaller : IMarshaller<IRequest, DeletePortalRequest>, IMarshaller<IRequest, AmazonWebServiceRequest>
    {
        /// <summary>
        /// Marshalls the request object to the HTTP request.
        /// </summary>
        public IRequest Marshall(AmazonWebServiceRequest input)
        {
            // Non-DeletePortalRequest input throws here.
            return this.Marshall((DeletePortalRequest)input);
        }

        /// <summary>
        /// Marshalls the request object to the HTTP request.
        /// </summary>
        public IRequest Marshall(DeletePortalRequest publicRequest)
        {
            IRequest request = new DefaultRequest(publicRequest, "Amazon.APIPortal");
            request.Headers["x-amz-api-version"] = "2026-04-30";
            request.HttpMethod = "DELETE";

            // Fails before sending when the id is unset, since the path would otherwise keep a raw
            // placeholder.
            if (!publicRequest.IsSetPortalId())
            {
                throw new AmazonAPIPortalException("Request object does not have required field PortalId set");
            }
            // Must use the same placeholder name as the resource path template below.
            request.AddPathResource("{portalId}", StringUtils.FromString(publicRequest.PortalId));

            // For example, portal id "p1" gives "/portals/p1".
            request.ResourcePath = "/portals/{portalId}";
            return request;
        }

        /// <summary>
        /// Get the singleton instance of the hand-written marshaller.
        /// </summary>
        internal static DeletePortalRequestMarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Shared by all callers, so the marshaller keeps no fields per request.
        /// </summary>
        private static readonly DeletePortalRequestMarshaller _instance =
            new DeletePortalRequestMarshaller();

        /// <summary>
        /// Gets the singleton instance.
        /// </summary>
        public static DeletePortalRequestMarshaller Instance
        {
            get { return _instance; }
        }
    }
}
