/*
 * Builds the HTTP DELETE request for removing a product page, requiring both the product and page
 * identifiers before it sets the resource path.
 */
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;


namespace Amazon.APIPortal.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// DeleteProductPage Request Marshaller
    /// </summary>
    public class DeleteProductPageRequestMarshaller : IMarshaller<IRequest, DeleteProductPageRequest>, IMarshaller<IRequest, AmazonWebServiceRequest>
    {
        /// <summary>
        /// Marshalls the request object to the HTTP request.
        /// </summary>
        public IRequest Marshall(AmazonWebServiceRequest input)
        {
            // Throws InvalidCastException if a different request type is passed in.
            return this.Marshall((DeleteProductPageRequest)input);
        }

        /// <summary>
        /// Marshalls the request object to the HTTP request.
        /// </summary>
        public IRequest Marshall(DeleteProductPageRequest publicRequest)
        {
            IRequest request = new DefaultRequest(publicRequest, "Amazon.APIPortal");
            // Every request from this marshaller carries the same fixed API version header.
            request.Headers["x-amz-api-version"] = "2026-04-30";
            request.HttpMethod = "DELETE";

            // ProductId is checked before ProductPageId, so a request lacking both reports
            // ProductId; no resource path is set when either check throws.
            if (!publicRequest.IsSetProductId())
            {
                throw new AmazonAPIPortalException("Request object does not have required field ProductId set");
            }
            request.AddPathResource("{productId}", StringUtils.FromString(publicRequest.ProductId));
            if (!publicRequest.IsSetProductPageId())
            {
                throw new AmazonAPIPortalException("Request object does not have required field ProductPageId set");
            }
            request.AddPathResource("{productPageId}", StringUtils.FromString(publicRequest.ProductPageId));

            // Filled from the registered values: ProductId "p1" and ProductPageId "g7" produce
            // /products/p1/productpages/g7.
            request.ResourcePath = "/products/{productId}/productpages/{productPageId}";
            return request;
        }

        /// <summary>
        /// Get the singleton instance of the hand-written marshaller.
        /// </summary>
        internal static DeleteProductPageRequestMarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Created once at type initialization and returned by both GetInstance and Instance.
        /// </summary>
        private static readonly DeleteProductPageRequestMarshaller _instance =
            new DeleteProductPageRequestMarshaller();

        /// <summary>
        /// Gets the singleton instance.
        /// </summary>
        public static DeleteProductPageRequestMarshaller Instance
        {
            get { return _instance; }
        }
    }
}
