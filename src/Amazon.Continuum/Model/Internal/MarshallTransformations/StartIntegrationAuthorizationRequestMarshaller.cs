/*
 * Turns a StartIntegrationAuthorizationRequest into an HTTP POST to /integration-authorizations
 * with a JSON body. The base-typed Marshall casts and forwards to the typed one. The typed
 * Marshall sets the content type and API version headers, then writes name and providerType into a
 * single JSON object, each only when it is set. The body is written through a Utf8JsonWriter
 * straight into the request's pooled content stream. One shared instance is reachable through both
 * GetInstance and Instance.
 */
using System.Text.Json;
using System.Text.Json.Serialization;
using Amazon.Continuum.Model;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Auth;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;

namespace Amazon.Continuum.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// StartIntegrationAuthorization Request Marshaller
    /// </summary>       
    public class StartIntegrationAuthorizationRequestMarshaller : IMarshaller<IRequest, StartIntegrationAuthorizationRequest>, IMarshaller<IRequest, AmazonWebServiceRequest>
    {
        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>  
        /// <param name="input">Request object to marshaller.</param>
        /// <returns>IRequest</returns>
        public IRequest Marshall(AmazonWebServiceRequest input)
        {
            // The cast throws InvalidCastException if any other request type is passed in.
            return this.Marshall((StartIntegrationAuthorizationRequest)input);
        }

        public IRequest Marshall(StartIntegrationAuthorizationRequest publicRequest)
        {
            IRequest request = new DefaultRequest(publicRequest, "Amazon.Continuum");
            request.Headers[Amazon.Util.HeaderKeys.ContentTypeHeader] = "application/json";
            request.Headers["x-amz-api-version"] = "2022-07-26";
            request.HttpMethod = "POST";

            request.ResourcePath = "/integration-authorizations";
            // The pooled stream must be assigned before the writer is created, because the writer
            // targets its BufferWriter.
            request.ContentStream = new PooledContentStream();
            using (Utf8JsonWriter writer = new Utf8JsonWriter(((PooledContentStream)request.ContentStream).BufferWriter, new JsonWriterOptions()))
            {
                JsonMarshallerContext context = new JsonMarshallerContext(request, writer);
                writer.WriteStartObject();
            
                // Unset members are left out rather than written as null. With only Name set to
                // "demo" the body is {"name":"demo"}, and with neither member set it is {}.
                if(publicRequest.IsSetName())
                {
                    context.Writer.WritePropertyName("name");
                    context.Writer.WriteStringValue(publicRequest.Name);
                }

                if(publicRequest.IsSetProviderType())
                {
                    context.Writer.WritePropertyName("providerType");
                    context.Writer.WriteStringValue(publicRequest.ProviderType);
                }

                writer.WriteEndObject();

                // Flush commits the buffered JSON into the pooled stream before the writer is
                // disposed and the request is returned.
                writer.Flush();
            }


            return request;
        }



        private static readonly StartIntegrationAuthorizationRequestMarshaller _instance = new StartIntegrationAuthorizationRequestMarshaller();        

        /// <summary>
        /// Returns the same object as Instance.
        /// </summary>
        internal static StartIntegrationAuthorizationRequestMarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static StartIntegrationAuthorizationRequestMarshaller Instance
        {
            get
            {
                return _instance;
            }
        }

    }
}
