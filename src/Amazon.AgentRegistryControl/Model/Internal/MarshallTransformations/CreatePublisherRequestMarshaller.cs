/*
 * Builds the HTTP request for CreatePublisher, a POST to /publishers whose JSON body is written
 * straight into a pooled content stream. The body always carries a clientToken and carries tags
 * and value only when they are set. The value property is wrapped in an object whose contents come
 * from IdentifierMarshaller. The AmazonWebServiceRequest overload casts its input and forwards it
 * to the typed overload, so passing any other request type throws an InvalidCastException.
 */
using System;
using System.Text.Json;
using System.Runtime.InteropServices;

using Amazon.AgentRegistryControl.Model;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;

namespace Amazon.AgentRegistryControl.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Create Publisher Request Marshaller
    /// </summary>       
    public class CreatePublisherRequestMarshaller : IMarshaller<IRequest, CreatePublisherRequest> , IMarshaller<IRequest,AmazonWebServiceRequest>
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        public IRequest Marshall(AmazonWebServiceRequest input)
        {
            // The direct cast requires the input to be a CreatePublisherRequest.
            return this.Marshall((CreatePublisherRequest)input);
        }
        
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        public IRequest Marshall(CreatePublisherRequest publicRequest)
        {
            IRequest request = new DefaultRequest(publicRequest, "Amazon.AgentRegistryControl");
            // The JSON content type and the API version header are set on every request this
            // marshaller builds.
            request.Headers["Content-Type"] = "application/json";
            request.Headers["x-amz-api-version"] = "2025-12-01";
            request.HttpMethod = "POST";

            
            request.ResourcePath = "/publishers";
        
            request.ContentStream = new PooledContentStream();
            // The writer targets the pooled stream's buffer writer, so the JSON it writes ends up
            // as the request body.
            using(var jsonWriter = new Utf8JsonWriter(((PooledContentStream)request.ContentStream).BufferWriter))
            {
             jsonWriter.WriteStartObject();

              var context = new JsonMarshallerContext(request, jsonWriter);
              // A clientToken is always written. When the caller set none, a new GUID is generated
              // on each call to Marshall, and it is not stored back on the request. Two calls on
              // the same unset request therefore send different tokens.
              if(publicRequest.IsSetClientToken())
              {
                  context.Writer.WritePropertyName("clientToken");
                  context.Writer.WriteStringValue(publicRequest.ClientToken);
              }
              else
              {
                  context.Writer.WritePropertyName("clientToken");
                  context.Writer.WriteStringValue(Guid.NewGuid().ToString());
              }

              // Tags become a nested JSON object with one string property per entry. For example,
              // an entry env to dev is written as "tags":{"env":"dev"}.
              if(publicRequest.IsSetTags())
              {
                  context.Writer.WritePropertyName("tags");
                  context.Writer.WriteStartObject();
                  foreach (var requestTagsEntry in publicRequest.Tags)
                  {
                      context.Writer.WritePropertyName(requestTagsEntry.Key);
                      var tagsValue = requestTagsEntry.Value;
                      context.Writer.WriteStringValue(tagsValue);
                  }

                  context.Writer.WriteEndObject();
              }

              if(publicRequest.IsSetValue())
              {
                  context.Writer.WritePropertyName("value");
                  // IdentifierMarshaller writes only properties, so the braces of the value object
                  // are written here around its output.
                  context.Writer.WriteStartObject();
                  IdentifierMarshaller.Instance.Marshall(publicRequest.Value, context);
                  context.Writer.WriteEndObject();
              }


              jsonWriter.WriteEndObject();
              // Flush runs before the using block disposes the writer, so every buffered byte
              // reaches the content stream before the request is returned.
              jsonWriter.Flush();
            }


            return request;
        }



        
        /// <summary>
        /// GetInstance and Instance return the same shared object.
        /// </summary>
        internal static CreatePublisherRequestMarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static CreatePublisherRequestMarshaller Instance
        {
            get
            {
                return _instance;
            }
        }

        private static readonly CreatePublisherRequestMarshaller _instance = new CreatePublisherRequestMarshaller();        
    }
}
