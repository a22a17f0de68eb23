/*
 * Builds the HTTP request for DeleteServiceFunction: a POST to a fixed path with a JSON body. The
 * body holds serviceArn and serviceFunctionId, and each is written only when it is set on the
 * request object. The untyped Marshall overload casts its input and forwards it to the typed one.
 * A single shared instance serves all callers.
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
    /// DeleteServiceFunction Request Marshaller
    /// </summary>       
    public class DeleteServiceFunctionRequestMarshaller : IMarshaller<IRequest, DeleteServiceFunctionRequest>
    ,IMarshaller<IRequest,AmazonWebServiceRequest>
    {
        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>  
        public IRequest Marshall(AmazonWebServiceRequest input)
        {
            // An input that is not a DeleteServiceFunctionRequest makes this cast throw
            // InvalidCastException instead of producing a request.
            return Marshall((DeleteServiceFunctionRequest)input);
        }

        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>  
        public IRequest Marshall(DeleteServiceFunctionRequest publicRequest)
        {
            IRequest request = new DefaultRequest(publicRequest, "Amazon.Resiliencehubv2");
            request.Headers["Content-Type"] = "application/json";
            request.Headers["x-amz-api-version"] = "2026-02-17";
            request.HttpMethod = "POST";

            string uriResourcePath = "/v2/delete-service-function";

            request.ResourcePath = uriResourcePath;
            // The JSON writer targets the pooled stream's buffer writer, so the body is written
            // directly into the request's content stream.
            request.ContentStream = new PooledContentStream();
            using var requestWriter = new Utf8JsonWriter(((PooledContentStream)request.ContentStream).BufferWriter);
            requestWriter.WriteStartObject();
            var context = new JsonMarshallerContext(request, requestWriter);
            // Unset fields are left out of the body rather than written as null. With only
            // ServiceArn set, the body is {"serviceArn":"..."}.
            if(publicRequest.IsSetServiceArn())
            {
                context.Writer.WritePropertyName("serviceArn");
                context.Writer.WriteStringValue(publicRequest.ServiceArn);
            }

            if(publicRequest.IsSetServiceFunctionId())
            {
                context.Writer.WritePropertyName("serviceFunctionId");
                context.Writer.WriteStringValue(publicRequest.ServiceFunctionId);
            }

            // Closing the object and flushing here completes the body before the request is handed
            // back, instead of leaving it to the writer's disposal at the end of the method.
            requestWriter.WriteEndObject();
            requestWriter.Flush();

            return request;
        }

        /// <summary>
        /// Created once at type initialization and returned by both GetInstance and Instance.
        /// </summary>
        private static readonly DeleteServiceFunctionRequestMarshaller _instance = new DeleteServiceFunctionRequestMarshaller();        

        /// <summary>
        /// Gets the instance of the DeleteServiceFunctionRequestMarshaller
        /// </summary>
        internal static DeleteServiceFunctionRequestMarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Gets the instance of the DeleteServiceFunctionRequestMarshaller
        /// </summary>
        public static DeleteServiceFunctionRequestMarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
