/*
 * Turns a CreateManagedApiRequest into a POST to /managedapis carrying a JSON body. The body holds
 * an apiSignature object, written through ApiSignatureMarshaller, and a tags object built from the
 * request's key/value pairs. Unlike AssociateManagedApis, it has no path parameter and no
 * required-field check, so a request with nothing set still produces the body {}.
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
    /// CreateManagedApi Request Marshaller
    /// </summary>       
    public class CreateManagedApiRequestMarshaller : IMarshaller<IRequest, CreateManagedApiRequest> , IMarshaller<IRequest,AmazonWebServiceRequest>
    {
        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>  
        /// <param name="input"></param>
        /// <returns></returns>
        public IRequest Marshall(AmazonWebServiceRequest input)
        {
            // The cast throws if any other request type is passed, so this overload is only for
            // CreateManagedApiRequest objects.
            return this.Marshall((CreateManagedApiRequest)input);
        }
        
        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>  
        /// <param name="publicRequest"></param>
        /// <returns></returns>
        public IRequest Marshall(CreateManagedApiRequest publicRequest)
        {
            // The request is tied to the service name and given JSON content-type and API-version
            // headers before the path and body are set.
            var request = new DefaultRequest(publicRequest, "Amazon.APIPortal");
            request.Headers["Content-Type"] = "application/json";
            request.Headers["x-amz-api-version"] = "2026-04-30";
            request.HttpMethod = "POST";
            
            // The path is fixed, with no placeholders to substitute.
            request.ResourcePath = "/managedapis";

            // The body is written directly into this pooled stream's buffer writer. The cast on
            // the next line depends on the stream having been created as a PooledContentStream
            // here.
            request.ContentStream = new PooledContentStream();
                
            using(Utf8JsonWriter writer = new(((PooledContentStream)request.ContentStream).BufferWriter))
            {
                writer.WriteStartObject();

                var context = new JsonMarshallerContext(request, writer);
                // The property name and braces are written here because ApiSignatureMarshaller
                // writes only the inner properties.
                if(publicRequest.IsSetApiSignature())
                {
                    context.Writer.WritePropertyName("apiSignature");
                    context.Writer.WriteStartObject();
                    ApiSignatureMarshaller.Instance.Marshall(publicRequest.ApiSignature, context);
                    context.Writer.WriteEndObject();
                }
                // Tags are written as a JSON object rather than an array. For example, a pair
                // env/dev becomes "tags":{"env":"dev"}.
                if(publicRequest.IsSetTags())
                {
                    context.Writer.WritePropertyName("tags");
                    context.Writer.WriteStartObject();

                    foreach(var publicRequestTagsKvp in publicRequest.Tags)
                    {
                        // Each key is written as a property name and each value as a string, in
                        // the order the collection enumerates them.
                        context.Writer.WritePropertyName(publicRequestTagsKvp.Key);
                        var publicRequestTagsValue = publicRequestTagsKvp.Value;

                        context.Writer.WriteStringValue(publicRequestTagsValue);
                    }

                    context.Writer.WriteEndObject();
                }

                writer.WriteEndObject();
                // Closing the top-level object and flushing before the using block ends pushes
                // every byte into the pooled stream before the request is returned.
                writer.Flush();
            }
            return request;
        }

        /// <summary>
        /// A single shared marshaller, returned by both GetInstance and Instance, holds no
        /// per-request state.
        /// </summary>
        private static readonly CreateManagedApiRequestMarshaller _instance = new CreateManagedApiRequestMarshaller();
        
        internal static CreateManagedApiRequestMarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Gets the singleton instance of the marshaller.
        /// </summary>
        public static CreateManagedApiRequestMarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
