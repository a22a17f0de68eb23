/*
 * Builds the HTTP POST for CreateCodeScan. The required EnvironmentId is placed in the URL path,
 * and the JSON body carries only clientToken. The body goes through a Utf8JsonWriter into a pooled
 * buffer set as the request's content stream. The base-typed overload casts and delegates to the
 * typed one.
 */
using System;
using System.Runtime.InteropServices;

using Amazon.Continuum.Model;
using Amazon.Continuum.Model.Internal.MarshallTransformations;
using Amazon.Runtime;
using Amazon.Runtime.Documents;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;
using System.Buffers;
using System.Text.Json;

namespace Amazon.Continuum.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// CreateCodeScan Request Marshaller
    /// </summary>       
    public class CreateCodeScanRequestMarshaller : IMarshaller<IRequest, CreateCodeScanRequest> , IMarshaller<IRequest,AmazonWebServiceRequest>
    {
        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>  
        public IRequest Marshall(AmazonWebServiceRequest input)
        {
            // Throws InvalidCastException if handed any other request type.
            return this.Marshall((CreateCodeScanRequest)input);
        }
    
        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>  
        public IRequest Marshall(CreateCodeScanRequest publicRequest)
        {
            IRequest request = new DefaultRequest(publicRequest, "Amazon.Continuum");
            request.Headers["Content-Type"] = "application/json";
            request.Headers["x-amz-api-version"] = "2022-07-26";
            request.HttpMethod = "POST";

            // Validation happens before the body is built, so a missing id produces no partial
            // request.
            if (!publicRequest.IsSetEnvironmentId())
                throw new AmazonContinuumException("Request object does not have required field EnvironmentId set");
            // Fills the {environmentId} placeholder in the path below; env-1 yields
            // /environments/env-1/code-scans.
            request.AddPathResource("{environmentId}", StringUtils.FromString(publicRequest.EnvironmentId));
            request.ResourcePath = "/environments/{environmentId}/code-scans";

            // Assigned before the writer is created, because the writer targets this stream's
            // buffer.
            request.ContentStream = new PooledContentStream();
            using (var writer = new Utf8JsonWriter(((PooledContentStream)request.ContentStream).BufferWriter))
            {
                writer.WriteStartObject();
                var context = new JsonMarshallerContext(request, writer);
                // The body is never empty of clientToken: it is either the caller's token or a new
                // GUID.
                if(publicRequest.IsSetClientToken())
                {
                    context.Writer.WritePropertyName("clientToken");
                    context.Writer.WriteStringValue(publicRequest.ClientToken);
                }
                else
                {
                    // Each call without a caller token gets a different value, since a new GUID is
                    // generated here per Marshall call.
                    context.Writer.WritePropertyName("clientToken");
                    context.Writer.WriteStringValue(Guid.NewGuid().ToString());
                }

                // Closing the object and flushing must precede disposal and return, or the buffer
                // would lack the closing brace.
                writer.WriteEndObject();
                writer.Flush();
            }

            return request;
        }
    
        /// <summary>
        /// Returns the same object as Instance.
        /// </summary>
        internal static CreateCodeScanRequestMarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static CreateCodeScanRequestMarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    
        private static readonly CreateCodeScanRequestMarshaller _instance = new CreateCodeScanRequestMarshaller();
    }
}
