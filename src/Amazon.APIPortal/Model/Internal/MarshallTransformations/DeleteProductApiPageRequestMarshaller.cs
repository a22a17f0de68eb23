/*
 * Builds the HTTP DELETE request for removing one API page of a product, checking that both
 * identifiers are set before placing them into the resource path.
 */
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;


namespace Amazon.APIPortal.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// DeleteProductApiPage Request Marshaller
    /// </summary>
    public class DeleteProductApiPageRequestMarshaller : IMarshaller<IRequest, DeleteProductApiPageRequest>, IMarshaller<IRequest, AmazonWebServiceRequest>
    {
        /// <summary>
        /// Marshalls the request object to the HTTP request.
        /// </summary>
        public IRequest Marshall(AmazonWebServiceRequest input)
        {
            // The explicit cast throws InvalidCastException if any other request type is passed
            // in.
            return this.Marshall((DeleteProductApiPageRequest)input);
        }

        /// <summary>
        /// Marshalls the request object to the HTTP request.
        /// </summary>
        public IRequest Marshall(DeleteProductApiPageRequest publicRequest)
        {
            IRequest request = new DefaultRequest(publicRequest, "Amazon.APIPortal");
            // Fixed API version header sent with every request built here.
            request.Headers["x-amz-api-version"] = "2026-04-30";
            request.HttpMethod = "DELETE";

            // ProductApiPageId is validated first, so a request missing both ids reports that
            // field; the header and method are already set when the exception is thrown, but the
            // request is never returned.
            if (!publicRequest.IsSetProductApiPageId())
            {
                throw new AmazonAPIPortalException("Request object does not have required field ProductApiPageId set");
            }
            request.AddPathResource("{productApiPageId}", StringUtils.FromString(publicRequest.ProductApiPageId));
            if (!publicRequest.IsSetProductId())
            {
                throw new AmazonAPIPortalException("Request object does not have required field ProductId set");
            }
            request.AddPathResource("{productId}", StringUtils.FromString(publicRequest.ProductId));

            // The placeholders here are filled from the registered path values; for example,
            // ProductId "p1" and ProductApiPageId "a2" give /products/p1/apipages/a2.
            request.ResourcePath = "/products/{productId}/apipages/{productApiPageId}";
            return request;
        }

        /// <summary>
        /// Get the singleton instance of the hand-written marshaller.
        /// </summary>
        internal static DeleteProductApiPageRequestMarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// One instance, created at type initialization, is shared by GetInstance and Instance.
        /// </summary>
        private static readonly DeleteProductApiPageRequestMarshaller _instance =
            new DeleteProductApiPageRequestMarshaller();

        /// <summary>
        /// Gets the singleton instance.
        /// </summary>
        public static DeleteProductApiPageRequestMarshaller Instance
        {
            get { return _instance; }
        }
    }
}
