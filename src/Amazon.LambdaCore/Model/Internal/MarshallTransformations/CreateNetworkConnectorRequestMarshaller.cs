/*
 * Builds the HTTP request that creates a network connector: a POST to a fixed resource path with
 * JSON content-type and API version headers, plus a JSON body written into a pooled buffer. The
 * untyped Marshall overload casts its input and hands it to the typed one, so any other request
 * type throws InvalidCastException. Optional fields are written only when their IsSet check is
 * true. ClientToken is the exception: it is always written, and a new GUID is used when it is
 * unset. Configuration is written as a nested object by NetworkConnectorConfigurationMarshaller,
 * and Tags as an object of string pairs.
 */
using System;
using System.Text.Json;

using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;

namespace Amazon.LambdaCore.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Create Network Connector Request Marshaller
    /// </summary>       
    public class CreateNetworkConnectorRequestMarshaller : IMarshaller<IRequest, CreateNetworkConnectorRequest> , IMarshaller<IRequest, AmazonWebServiceRequest>
    {
        public IRequest Marshall(AmazonWebServiceRequest input)
        {
            return this.Marshall((CreateNetworkConnectorRequest)input);
        }
        
        public IRequest Marshall(CreateNetworkConnectorRequest publicRequest)
        {
            IRequest request = new DefaultRequest(publicRequest, "Amazon.LambdaCore");
            request.Headers["Content-Type"] = "application/json";
            request.Headers["x-amz-api-version"] = "2026-04-30";
            request.HttpMethod = "POST";
            
            
            request.ResourcePath = "/2026-04-04/network-connectors";
            // The writer below targets this stream's buffer writer, so the content stream must be
            // assigned before the writer is created.
            request.ContentStream = new PooledContentStream();

            using (var writer = new Utf8JsonWriter(((PooledContentStream)request.ContentStream).BufferWriter))
            {
                writer.WriteStartObject();
                var context = new JsonMarshallerContext(request, writer);
                    
                if(publicRequest.IsSetClientToken())
                {
                    context.Writer.WritePropertyName("ClientToken");
                    context.Writer.WriteStringValue(((publicRequest.ClientToken.ToString())));
                }
                else
                {
                    context.Writer.WritePropertyName("ClientToken");
                    context.Writer.WriteStringValue((System.Guid.NewGuid().ToString()));
                }
                if(publicRequest.IsSetConfiguration())
                {
                    context.Writer.WritePropertyName("Configuration");
                    // This method writes the start and end of the object itself, so the nested
                    // marshaller writes only the inner properties.
                    context.Writer.WriteStartObject();

                NetworkConnectorConfigurationMarshaller.Instance.Marshall(publicRequest.Configuration, context);

                    context.Writer.WriteEndObject();
                }

                if(publicRequest.IsSetName())
                {
                    context.Writer.WritePropertyName("Name");
                    context.Writer.WriteStringValue(((publicRequest.Name.ToString())));
                }
                if(publicRequest.IsSetOperatorRole())
                {
                    context.Writer.WritePropertyName("OperatorRole");
                    context.Writer.WriteStringValue(((publicRequest.OperatorRole.ToString())));
                }
                if(publicRequest.IsSetTags())
                {
                    context.Writer.WritePropertyName("Tags");
                    context.Writer.WriteStartObject();
                    // Each tag key becomes a property name, in the dictionary's enumeration order,
                    // and each value is written as a JSON string.
                    foreach (var publicRequestTagsKvp in publicRequest.Tags)
                    {
                        context.Writer.WritePropertyName(publicRequestTagsKvp.Key.ToString());
                        var publicRequestTagsValue = publicRequestTagsKvp.Value;
                        
                        context.Writer.WriteStringValue(publicRequestTagsValue);
                    }
                    context.Writer.WriteEndObject();
                }

                // The root object is closed and the writer flushed inside the using block, so the
                // full body is in the buffer before the writer is disposed and the request
                // returned.
                writer.WriteEndObject();
                writer.Flush();
            }
            return request;
        }
        
        /// <summary>
        /// GetInstance and Instance return the same single instance, created by the static field
        /// initializer.
        /// </summary>
        internal static CreateNetworkConnectorRequestMarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static CreateNetworkConnectorRequestMarshaller Instance
        {
            get
            {
                return _instance;
            }
        }

        private static readonly CreateNetworkConnectorRequestMarshaller _instance = new CreateNetworkConnectorRequestMarshaller();        
    }
}
