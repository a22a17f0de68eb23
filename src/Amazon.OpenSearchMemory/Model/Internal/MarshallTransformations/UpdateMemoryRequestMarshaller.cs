/*
 * Builds the HTTP request for the UpdateMemory operation from an UpdateMemoryRequest. The request
 * is a POST to "/", with the operation named in X-Amz-Target and a JSON 1.0 body. Each of the
 * seven request members is copied into the body only when set, and metadata is written as a nested
 * object of string pairs. The untyped Marshall overload casts its input and hands it to the typed
 * one, and all callers share one instance.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;

using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;
using Amazon.OpenSearchMemory.Model;

namespace Amazon.OpenSearchMemory.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Update Memory Request Marshaller
    /// </summary>       
    public class UpdateMemoryRequestMarshaller : IMarshaller<IRequest, UpdateMemoryRequest>, IMarshaller<IRequest,AmazonWebServiceRequest>
    {
        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>  
        /// <param name="input"></param>
        /// <returns></returns>
        public IRequest Marshall(AmazonWebServiceRequest input)
        {
            // Passing any other request type makes this cast throw InvalidCastException.
            return this.Marshall((UpdateMemoryRequest)input);
        }

        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>  
        /// <param name="publicRequest"></param>
        /// <returns></returns>
        public IRequest Marshall(UpdateMemoryRequest publicRequest)
        {
            IRequest request = new DefaultRequest(publicRequest, "Amazon.OpenSearchMemory");
            string target = "OpenSearchMemory.UpdateMemory";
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
                // Members are checked one at a time and skipped when unset, so the body holds only
                // what the caller assigned; for example, setting just MemoryId and Content gives
                // {"content":...,"memoryId":...}.
                if(publicRequest.IsSetActorId())
                {
                    context.Writer.WritePropertyName("actorId");
                    context.Writer.WriteStringValue(publicRequest.ActorId);
                }

                if(publicRequest.IsSetContent())
                {
                    context.Writer.WritePropertyName("content");
                    context.Writer.WriteStringValue(publicRequest.Content);
                }

                if(publicRequest.IsSetMemoryId())
                {
                    context.Writer.WritePropertyName("memoryId");
                    context.Writer.WriteStringValue(publicRequest.MemoryId);
                }

                // Metadata becomes a JSON object whose property names are the dictionary keys and
                // whose values are the strings, for example {"topic":"billing"}, written in the
                // dictionary's enumeration order.
                if(publicRequest.IsSetMetadata())
                {
                    context.Writer.WritePropertyName("metadata");
                    context.Writer.WriteStartObject();
                    foreach(KeyValuePair<string,string> publicRequestMetadataKvp in publicRequest.Metadata)
                    {
                        context.Writer.WritePropertyName(publicRequestMetadataKvp.Key);
                        var publicRequestMetadataValue = publicRequestMetadataKvp.Value;
                        context.Writer.WriteStringValue(publicRequestMetadataValue);
                    }
                    context.Writer.WriteEndObject();
                }

                // MetadataMode is sent as a plain string and is not checked here against any set
                // of allowed values.
                if(publicRequest.IsSetMetadataMode())
                {
                    context.Writer.WritePropertyName("metadataMode");
                    context.Writer.WriteStringValue(publicRequest.MetadataMode);
                }

                if(publicRequest.IsSetSpaceId())
                {
                    context.Writer.WritePropertyName("spaceId");
                    context.Writer.WriteStringValue(publicRequest.SpaceId);
                }

                if(publicRequest.IsSetStrategyName())
                {
                    context.Writer.WritePropertyName("strategyName");
                    context.Writer.WriteStringValue(publicRequest.StrategyName);
                }

                writer.WriteEndObject();
                // Flush pushes the remaining JSON into the content stream before the writer is
                // disposed.
                writer.Flush();
            }

            return request;
        }

        internal static UpdateMemoryRequestMarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static UpdateMemoryRequestMarshaller Instance
        {
            get
            {
                return _instance;
            }
        }

        /// <summary>
        /// The marshaller keeps no state, so one instance serves every call.
        /// </summary>
        private static readonly UpdateMemoryRequestMarshaller _instance = new UpdateMemoryRequestMarshaller();
    }
}
