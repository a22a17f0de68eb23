/*
 * Turns a PutResourcePolicyRequest into an HTTP PUT to /resourcepolicy with a JSON body. The body
 * is written into a pooled content stream through a Utf8JsonWriter and holds only the arn,
 * expectedRevisionId and policy values that are set. For example, a request with only arn and
 * policy set produces an object with just those two keys.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;
using Amazon.Continuum.Model;

namespace Amazon.Continuum.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// PutResourcePolicy Request Marshaller
    /// </summary>       
    public class PutResourcePolicyRequestMarshaller : IMarshaller<IRequest, PutResourcePolicyRequest> , Amazon.Runtime.Internal.Transform.IMarshaller<IRequest, AmazonWebServiceRequest>
    {
        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>  
        public IRequest Marshall(AmazonWebServiceRequest input)
        {
            // Callers holding the base request type come through here. The cast throws if the
            // object is not a PutResourcePolicyRequest.
            return this.Marshall((PutResourcePolicyRequest)input);
        }

        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>  
        public IRequest Marshall(PutResourcePolicyRequest publicRequest)
        {
            IRequest request = new DefaultRequest(publicRequest, "Amazon.Continuum");
            // The content type and API version headers are fixed for this operation and are set
            // before the body is written.
            request.Headers["Content-Type"] = "application/json";
            request.Headers["x-amz-api-version"] = "2022-07-26";
            request.HttpMethod = "PUT";
            request.ResourcePath = "/resourcepolicy";
            request.ContentStream = new PooledContentStream();
            // The writer targets the stream's buffer writer, so the body bytes land in
            // request.ContentStream.
            using (var requestWriter = new Utf8JsonWriter(((PooledContentStream)request.ContentStream).BufferWriter))
            {
                requestWriter.WriteStartObject();
                // The context bundles the request and the writer. The three properties below are
                // plain strings and are written directly, with no nested marshaller.
                var context = new JsonMarshallerContext(request, requestWriter);
                if(publicRequest.IsSetArn())
                {
                    context.Writer.WritePropertyName("arn");
                    context.Writer.WriteStringValue(((string)publicRequest.Arn));
                }
                if(publicRequest.IsSetExpectedRevisionId())
                {
                    context.Writer.WritePropertyName("expectedRevisionId");
                    context.Writer.WriteStringValue(((string)publicRequest.ExpectedRevisionId));
                }
                if(publicRequest.IsSetPolicy())
                {
                    context.Writer.WritePropertyName("policy");
                    context.Writer.WriteStringValue(((string)publicRequest.Policy));
                }
            
                requestWriter.WriteEndObject();
                // Flush moves the writer's pending bytes, including the closing brace, into the
                // buffer before the writer is disposed.
                requestWriter.Flush();
            }

            return request;
        }
        
        /// <summary>
        /// Returns the same shared instance as Instance.
        /// </summary>
        internal static PutResourcePolicyRequestMarshaller GetInstance()
        {
            return _instance;
        }

        private static readonly PutResourcePolicyRequestMarshaller _instance = new PutResourcePolicyRequestMarshaller();        

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static PutResourcePolicyRequestMarshaller Instance
        {
            get
            {
                return _instance;
            }
        }

    }
}
