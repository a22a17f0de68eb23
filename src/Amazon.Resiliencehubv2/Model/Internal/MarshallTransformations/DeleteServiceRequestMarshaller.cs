/*
 * Produces the POST request for DeleteService with a fixed resource path and a JSON body. The body
 * carries serviceArn only when the request has it set. The AmazonWebServiceRequest overload casts
 * its input and forwards to the typed overload, and callers share one static instance.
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
    /// DeleteService Request Marshaller
    /// </summary>       
    public class DeleteServiceRequestMarshaller : IMarshaller<IRequest, DeleteServiceRequest>
    ,IMarshaller<IRequest,AmazonWebServiceRequest>
    {
        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>  
        public IRequest Marshall(AmazonWebServiceRequest input)
        {
            // A request of any other type fails this cast with InvalidCastException.
            return Marshall((DeleteServiceRequest)input);
        }

        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>  
        public IRequest Marshall(DeleteServiceRequest publicRequest)
        {
            IRequest request = new DefaultRequest(publicRequest, "Amazon.Resiliencehubv2");
            request.Headers["Content-Type"] = "application/json";
            request.Headers["x-amz-api-version"] = "2026-02-17";
            request.HttpMethod = "POST";

            string uriResourcePath = "/v2/delete-service";

            request.ResourcePath = uriResourcePath;
            // The JSON writer writes into the pooled content stream's buffer writer, so the body
            // lands directly in the request.
            request.ContentStream = new PooledContentStream();
            using var requestWriter = new Utf8JsonWriter(((PooledContentStream)request.ContentStream).BufferWriter);
            requestWriter.WriteStartObject();
            var context = new JsonMarshallerContext(request, requestWriter);
            // When ServiceArn is unset the body is just {}; when it is set, the body is
            // {"serviceArn":"..."}.
            if(publicRequest.IsSetServiceArn())
            {
                context.Writer.WritePropertyName("serviceArn");
                context.Writer.WriteStringValue(publicRequest.ServiceArn);
            }

            // Closing and flushing before the return makes the content stream hold the finished
            // JSON object.
            requestWriter.WriteEndObject();
            requestWriter.Flush();

            return request;
        }

        /// <summary>
        /// Single shared marshaller created at type initialization.
        /// </summary>
        private static readonly DeleteServiceRequestMarshaller _instance = new DeleteServiceRequestMarshaller();        

        /// <summary>
        /// Gets the instance of the DeleteServiceRequestMarshaller
        /// </summary>
        internal static DeleteServiceRequestMarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Gets the instance of the DeleteServiceRequestMarshaller
        /// </summary>
        public static DeleteServiceRequestMarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
