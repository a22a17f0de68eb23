/*
 * Builds the HTTP request for the UpdateSpace operation: a POST to "/" with X-Amz-Target naming
 * the operation and a JSON 1.0 body. The body holds whichever of the space's settings the caller
 * set. The two expiry periods go out as JSON numbers, and the model id and space id as strings.
 * Each memory strategy becomes a nested object whose properties MemoryStrategyMarshaller fills in.
 * Callers reach one shared instance through Instance or GetInstance.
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
    /// Update Space Request Marshaller
    /// </summary>       
    public class UpdateSpaceRequestMarshaller : IMarshaller<IRequest, UpdateSpaceRequest>, IMarshaller<IRequest,AmazonWebServiceRequest>
    {
        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>  
        /// <param name="input"></param>
        /// <returns></returns>
        public IRequest Marshall(AmazonWebServiceRequest input)
        {
            // Passing any other request type makes this cast throw InvalidCastException.
            return this.Marshall((UpdateSpaceRequest)input);
        }

        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>  
        /// <param name="publicRequest"></param>
        /// <returns></returns>
        public IRequest Marshall(UpdateSpaceRequest publicRequest)
        {
            IRequest request = new DefaultRequest(publicRequest, "Amazon.OpenSearchMemory");
            string target = "OpenSearchMemory.UpdateSpace";
            request.Headers["X-Amz-Target"] = target;
            request.Headers["Content-Type"] = "application/x-amz-json-1.0";
            request.Headers["x-amz-api-version"] = "2026-08-24";
            request.HttpMethod = "POST";
            request.ResourcePath = "/";
            // The body is written straight into this pooled stream's buffer writer.
            request.ContentStream = new PooledContentStream();
            using (var writer = new Utf8JsonWriter(((PooledContentStream)request.ContentStream).BufferWriter))
            {
                writer.WriteStartObject();

                var context = new JsonMarshallerContext(request, writer);
                // The expiry values are nullable and read with Value only inside their IsSet
                // checks. They are written as numbers, so 30 goes out as 30, not "30".
                if(publicRequest.IsSetEventExpiryDays())
                {
                    context.Writer.WritePropertyName("eventExpiryDays");
                    context.Writer.WriteNumberValue(publicRequest.EventExpiryDays.Value);
                }

                if(publicRequest.IsSetExtractionModelId())
                {
                    context.Writer.WritePropertyName("extractionModelId");
                    context.Writer.WriteStringValue(publicRequest.ExtractionModelId);
                }

                if(publicRequest.IsSetMemoryExpiryDays())
                {
                    context.Writer.WritePropertyName("memoryExpiryDays");
                    context.Writer.WriteNumberValue(publicRequest.MemoryExpiryDays.Value);
                }

                // Strategies keep their list order. Each one is wrapped in an object opened and
                // closed here, so MemoryStrategyMarshaller writes only the properties inside it;
                // two strategies give [{...},{...}].
                if(publicRequest.IsSetMemoryStrategies())
                {
                    context.Writer.WritePropertyName("memoryStrategies");
                    context.Writer.WriteStartArray();
                    foreach(var publicRequestMemoryStrategiesListValue in publicRequest.MemoryStrategies)
                    {
                        context.Writer.WriteStartObject();
                        // Passing the shared context lets the nested marshaller write to the same
                        // writer and request.
                        MemoryStrategyMarshaller.Instance.Marshall(publicRequestMemoryStrategiesListValue, context);

                        context.Writer.WriteEndObject();
                    }
                    context.Writer.WriteEndArray();
                }

                if(publicRequest.IsSetSpaceId())
                {
                    context.Writer.WritePropertyName("spaceId");
                    context.Writer.WriteStringValue(publicRequest.SpaceId);
                }

                writer.WriteEndObject();
                // Flush pushes the remaining JSON into the content stream before the writer is
                // disposed.
                writer.Flush();
            }

            return request;
        }

        internal static UpdateSpaceRequestMarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static UpdateSpaceRequestMarshaller Instance
        {
            get
            {
                return _instance;
            }
        }

        /// <summary>
        /// The marshaller keeps no state, so one instance serves every call.
        /// </summary>
        private static readonly UpdateSpaceRequestMarshaller _instance = new UpdateSpaceRequestMarshaller();
    }
}
