/*
 * Builds the HTTP request for DeleteServiceFunctionResources: a POST to a fixed path with a JSON
 * body. The body may contain a resources string array, serviceArn and serviceFunctionId, and each
 * is included only when the request reports it as set. The overload taking AmazonWebServiceRequest
 * casts its input and delegates to the typed Marshall. Callers share one instance held in a static
 * field.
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
    /// DeleteServiceFunctionResources Request Marshaller
    /// </summary>       
    public class DeleteServiceFunctionResourcesRequestMarshaller : IMarshaller<IRequest, DeleteServiceFunctionResourcesRequest>
    ,IMarshaller<IRequest,AmazonWebServiceRequest>
    {
        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>  
        public IRequest Marshall(AmazonWebServiceRequest input)
        {
            // Passing any other request type throws InvalidCastException at this cast.
            return Marshall((DeleteServiceFunctionResourcesRequest)input);
        }

        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>  
        public IRequest Marshall(DeleteServiceFunctionResourcesRequest publicRequest)
        {
            IRequest request = new DefaultRequest(publicRequest, "Amazon.Resiliencehubv2");
            request.Headers["Content-Type"] = "application/json";
            request.Headers["x-amz-api-version"] = "2026-02-17";
            request.HttpMethod = "POST";

            string uriResourcePath = "/v2/delete-service-function-resources";

            request.ResourcePath = uriResourcePath;
            // The body is serialized straight into the pooled content stream through its buffer
            // writer.
            request.ContentStream = new PooledContentStream();
            using var requestWriter = new Utf8JsonWriter(((PooledContentStream)request.ContentStream).BufferWriter);
            requestWriter.WriteStartObject();
            var context = new JsonMarshallerContext(request, requestWriter);
            // Each entry of Resources becomes one JSON string, in enumeration order. For example,
            // two entries "a" and "b" give "resources":["a","b"].
            if(publicRequest.IsSetResources())
            {
                context.Writer.WritePropertyName("resources");
                context.Writer.WriteStartArray();
                foreach(var publicRequestResourcesListValue in publicRequest.Resources)
                {
                    context.Writer.WriteStringValue(publicRequestResourcesListValue);
                }

                context.Writer.WriteEndArray();
            }

            // As with resources, a field that is not set is omitted from the body entirely.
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

            // Ending the object before flushing keeps the JSON well formed, and the flush puts
            // every written byte into the buffer before the request is returned.
            requestWriter.WriteEndObject();
            requestWriter.Flush();

            return request;
        }

        /// <summary>
        /// Single instance built at type initialization; GetInstance and Instance expose it.
        /// </summary>
        private static readonly DeleteServiceFunctionResourcesRequestMarshaller _instance = new DeleteServiceFunctionResourcesRequestMarshaller();        

        /// <summary>
        /// Gets the instance of the DeleteServiceFunctionResourcesRequestMarshaller
        /// </summary>
        internal static DeleteServiceFunctionResourcesRequestMarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Gets the instance of the DeleteServiceFunctionResourcesRequestMarshaller
        /// </summary>
        public static DeleteServiceFunctionResourcesRequestMarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
