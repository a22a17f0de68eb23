/*
 * Creates the POST request for DeleteSystem at a fixed path, with a JSON body that includes
 * systemArn only when it is set. The untyped overload casts to DeleteSystemRequest and delegates
 * to the typed one. One static instance is reused by every caller.
 */
using System;
using System.Text.Json;

using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Util;
using Amazon.Runtime.Internal.Transform;

namespace Amazon.Resiliencehubv2.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// DeleteSystem Request Marshaller
    /// </summary>       
    public class DeleteSystemRequestMarshaller : IMarshaller<IRequest, DeleteSystemRequest>
    ,IMarshaller<IRequest,AmazonWebServiceRequest>
    {
        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>  
        public IRequest Marshall(AmazonWebServiceRequest input)
        {
            // Passing a different request type throws InvalidCastException at this cast.
            return Marshall((DeleteSystemRequest)input);
        }

        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>  
        public IRequest Marshall(DeleteSystemRequest publicRequest)
        {
            IRequest request = new DefaultRequest(publicRequest, "Amazon.Resiliencehubv2");
            request.Headers["Content-Type"] = "application/json";
            request.Headers["x-amz-api-version"] = "2026-02-17";
            request.HttpMethod = "POST";

            string uriResourcePath = "/v2/delete-system";

            request.ResourcePath = uriResourcePath;
            // The body is written through the pooled stream's buffer writer into the request's
            // content stream.
            request.ContentStream = new PooledContentStream();
            using var requestWriter = new Utf8JsonWriter(((PooledContentStream)request.ContentStream).BufferWriter);
            requestWriter.WriteStartObject();
            var context = new JsonMarshallerContext(request, requestWriter);
            // An unset SystemArn leaves the body as {}; a set one gives {"systemArn":"..."}.
            if(publicRequest.IsSetSystemArn())
            {
                context.Writer.WritePropertyName("systemArn");
                context.Writer.WriteStringValue(publicRequest.SystemArn);
            }

            // The object is closed and flushed before returning, so the request carries complete
            // JSON.
            requestWriter.WriteEndObject();
            requestWriter.Flush();

            return request;
        }

        /// <summary>
        /// The single marshaller instance, created at type initialization and returned by
        /// GetInstance and Instance.
        /// </summary>
        private static readonly DeleteSystemRequestMarshaller _instance = new DeleteSystemRequestMarshaller();        

        /// <summary>
        /// Gets the instance of the DeleteSystemRequestMarshaller
        /// </summary>
        internal static DeleteSystemRequestMarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Gets the instance of the DeleteSystemRequestMarshaller
        /// </summary>
        public static DeleteSystemRequestMarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
