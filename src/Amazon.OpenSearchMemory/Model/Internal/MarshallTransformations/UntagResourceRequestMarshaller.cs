/*
 * Turns an UntagResourceRequest into the HTTP request for the UntagResource operation. The request
 * is a POST to "/" whose X-Amz-Target header names the operation and whose JSON 1.0 body carries
 * the resource ARN and the list of tag keys. The untyped Marshall overload casts its input and
 * forwards it to the typed one. One shared instance is reached through Instance or GetInstance.
 */
using System;
using System.Text.Json;

using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;
using Amazon.OpenSearchMemory.Model;

namespace Amazon.OpenSearchMemory.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Untag Resource Request Marshaller
    /// </summary>       
    public class UntagResourceRequestMarshaller : IMarshaller<IRequest, UntagResourceRequest>, IMarshaller<IRequest,AmazonWebServiceRequest>
    {
        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>  
        /// <param name="input"></param>
        /// <returns></returns>
        public IRequest Marshall(AmazonWebServiceRequest input)
        {
            // Passing any other request type makes this cast throw InvalidCastException.
            return this.Marshall((UntagResourceRequest)input);
        }

        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>  
        /// <param name="publicRequest"></param>
        /// <returns></returns>
        public IRequest Marshall(UntagResourceRequest publicRequest)
        {
            // The path is always "/", so the X-Amz-Target header set next is what selects the
            // operation.
            IRequest request = new DefaultRequest(publicRequest, "Amazon.OpenSearchMemory");
            string target = "OpenSearchMemory.UntagResource";
            request.Headers["X-Amz-Target"] = target;
            request.Headers["Content-Type"] = "application/x-amz-json-1.0";
            request.Headers["x-amz-api-version"] = "2026-08-24";
            request.HttpMethod = "POST";
            request.ResourcePath = "/";
            // The JSON is written straight into the pooled stream's buffer writer, so no
            // intermediate string is built.
            request.ContentStream = new PooledContentStream();
            using (var writer = new Utf8JsonWriter(((PooledContentStream)request.ContentStream).BufferWriter))
            {
                writer.WriteStartObject();

                var context = new JsonMarshallerContext(request, writer);
                // Each member is written only when set, so an unset member is left out of the body
                // instead of being sent as null.
                if(publicRequest.IsSetResourceArn())
                {
                    context.Writer.WritePropertyName("resourceArn");
                    context.Writer.WriteStringValue(publicRequest.ResourceArn);
                }

                // Tag keys become a JSON array of strings in list order; for example, keys env and
                // team give "tagKeys":["env","team"].
                if(publicRequest.IsSetTagKeys())
                {
                    context.Writer.WritePropertyName("tagKeys");
                    context.Writer.WriteStartArray();
                    foreach(var publicRequestTagKeysListValue in publicRequest.TagKeys)
                    {
                        context.Writer.WriteStringValue(publicRequestTagKeysListValue);
                    }
                    context.Writer.WriteEndArray();
                }

                writer.WriteEndObject();
                // Flush pushes any JSON still held by the writer into the content stream before
                // the writer is disposed and the request is returned.
                writer.Flush();
            }

            return request;
        }

        internal static UntagResourceRequestMarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static UntagResourceRequestMarshaller Instance
        {
            get
            {
                return _instance;
            }
        }

        private static readonly UntagResourceRequestMarshaller _instance = new UntagResourceRequestMarshaller();
    }
}
