/*
 * Turns an AssociateManagedApisRequest into a POST HTTP request. The product id goes into the URL
 * path and the managed API ids go into a JSON body. The untyped Marshall overload casts and
 * forwards to the typed one, which checks the required id before it builds anything. The body is
 * written straight into the request's pooled content stream through a Utf8JsonWriter that is
 * flushed and disposed before the request is returned.
 */
using System;
using System.Text.Json;

using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.APIPortal.Model;
using Amazon.Runtime.Internal.Util;

namespace Amazon.APIPortal.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// AssociateManagedApis Request Marshaller
    /// </summary>       
    public class AssociateManagedApisRequestMarshaller : IMarshaller<IRequest, AssociateManagedApisRequest> , IMarshaller<IRequest,AmazonWebServiceRequest>
    {
        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>  
        /// <param name="input"></param>
        /// <returns></returns>
        public IRequest Marshall(AmazonWebServiceRequest input)
        {
            // The cast throws InvalidCastException if a different request type is passed in, so
            // this overload must only receive AssociateManagedApisRequest objects.
            return this.Marshall((AssociateManagedApisRequest)input);
        }
        
        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>  
        /// <param name="publicRequest"></param>
        /// <returns></returns>
        public IRequest Marshall(AssociateManagedApisRequest publicRequest)
        {
            // The service name given here goes with the request into the shared pipeline. The
            // headers that follow mark the body as JSON and pin the API version the service
            // expects.
            var request = new DefaultRequest(publicRequest, "Amazon.APIPortal");
            request.Headers["Content-Type"] = "application/json";
            request.Headers["x-amz-api-version"] = "2026-04-30";
            request.HttpMethod = "POST";

            // A missing ProductId fails here, before any path or body is built, because the URL
            // cannot be formed without it.
            if(!publicRequest.IsSetProductId())
                throw new AmazonAPIPortalException("Request object does not have required field ProductId set");
            // The product id is registered as the value for the {productId} placeholder in the
            // resource path set below. For example, id p-1 gives /products/p-1/associate.
            request.AddPathResource("{productId}", StringUtils.FromString(publicRequest.ProductId));
            
            request.ResourcePath = "/products/{productId}/associate";

            // The body is written into this pooled stream's buffer writer rather than into an
            // intermediate string. The cast below relies on the stream having been created as a
            // PooledContentStream on this line.
            request.ContentStream = new PooledContentStream();
                
            using(Utf8JsonWriter writer = new(((PooledContentStream)request.ContentStream).BufferWriter))
            {
                writer.WriteStartObject();

                var context = new JsonMarshallerContext(request, writer);
                // managedApiIds is written only when set. Two ids a and b produce the body
                // {"managedApiIds":["a","b"]}, and with nothing set the body is just {}.
                if(publicRequest.IsSetManagedApiIds())
                {
                    context.Writer.WritePropertyName("managedApiIds");
                    context.Writer.WriteStartArray();
                    foreach(var publicRequestManagedApiIdsListValue in publicRequest.ManagedApiIds)
                    {
                        context.Writer.WriteStringValue(publicRequestManagedApiIdsListValue);
                    }
                    context.Writer.WriteEndArray();
                }

                writer.WriteEndObject();
                // Flush inside the using block pushes the buffered bytes into the pooled stream
                // before the writer is disposed and the request is returned.
                writer.Flush();
            }
            return request;
        }

        private static readonly AssociateManagedApisRequestMarshaller _instance = new AssociateManagedApisRequestMarshaller();
        
        /// <summary>
        /// GetInstance and Instance both return the same shared marshaller, which holds no
        /// per-request state.
        /// </summary>
        internal static AssociateManagedApisRequestMarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Gets the singleton instance of the marshaller.
        /// </summary>
        public static AssociateManagedApisRequestMarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
