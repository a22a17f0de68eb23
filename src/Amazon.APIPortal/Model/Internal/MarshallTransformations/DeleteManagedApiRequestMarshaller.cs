using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;


namespace Amazon.APIPortal.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// DeleteManagedApi Request Marshaller
    /// </summary>
    public class DeleteManagedApiRequestMarshaller : IMarshaller<IRequest, DeleteManagedApiRequest>, IMarshaller<IRequest, AmazonWebServiceRequest>
    {
        /// <summary>
        /// Marshalls the request object to the HTTP request.
        /// </summary>
        public IRequest Marshall(AmazonWebServiceRequest input)
        {
            // Only a DeleteManagedApiRequest can pass this cast.
            return this.Marshall((DeleteManagedApiRequest)input);
        }

        /// <summary>
        /// Marshalls the request object to the HTTP request.
        /// </summary>
        public IRequest Marshall(DeleteManagedApiRequest publicRequest)
        {
            IRequest request = new DefaultRequest(publicRequest, "Amazon.APIPortal");
            request.Headers["x-amz-api-version"] = "2026-04-30";
            request.HttpMethod = "DELETE";

            // A missing id is rejected on the client before any call is sent, since the path
            // cannot be built without it.
            if (!publicRequest.IsSetManagedApiId())
            {
                throw new AmazonAPIPortalException("Request object does not have required field ManagedApiId set");
            }
            // The placeholder gets its value here, and the template that uses it is set further
            // down; both names must match exactly.
            request.AddPathResource("{managedApiId}", StringUtils.FromString(publicRequest.ManagedApiId));

            // For example, an id of "abc" gives "/managedapis/abc".
            request.ResourcePath = "/managedapis/{managedApiId}";
            return request;
        }

        /// <summary>
        /// Get the singleton instance of the hand-written marshaller.
        /// </summary>
        internal static DeleteManagedApiRequestMarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Shared by every caller, so the marshaller must hold no per-request state.
        /// </summary>
        private static readonly DeleteManagedApiRequestMarshaller _instance =
            new DeleteManagedApiRequestMarshaller();

        /// <summary>
        /// Gets the singleton instance.
        /// </summary>
        public static DeleteManagedApiRequestMarshaller Instance
        {
            get { return _instance; }
        }
    }
}
