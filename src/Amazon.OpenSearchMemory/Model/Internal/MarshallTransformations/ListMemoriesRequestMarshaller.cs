/*
 * Turns a ListMemoriesRequest into a POST to the service root, naming the operation in a header
 * and writing a JSON body of only the fields the caller set. The untyped Marshall casts its input
 * and hands it to the typed overload, which sets headers and streams properties through a
 * Utf8JsonWriter into a pooled content stream. Id filters go out as string arrays, and each
 * strategy selector becomes one object in an array whose contents StrategySelectorMarshaller
 * writes through the shared context. One static instance is shared, since the marshaller holds no
 * per-call fields.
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
    /// List Memories Request Marshaller
    /// </summary>       
    public class ListMemoriesRequestMarshaller : IMarshaller<IRequest, ListMemoriesRequest>, IMarshaller<IRequest,AmazonWebServiceRequest>
    {
        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>  
        /// <param name="input"></param>
        /// <returns></returns>
        public IRequest Marshall(AmazonWebServiceRequest input)
        {
            // A request of any other type makes this cast throw InvalidCastException.
            return this.Marshall((ListMemoriesRequest)input);
        }

        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>  
        /// <param name="publicRequest"></param>
        /// <returns></returns>
        public IRequest Marshall(ListMemoriesRequest publicRequest)
        {
            IRequest request = new DefaultRequest(publicRequest, "Amazon.OpenSearchMemory");
            string target = "OpenSearchMemory.ListMemories";
            // This header carries the operation name, because the resource path is "/" for
            // ListMemories and ListEvents alike.
            request.Headers["X-Amz-Target"] = target;
            request.Headers["Content-Type"] = "application/x-amz-json-1.0";
            request.Headers["x-amz-api-version"] = "2026-08-24";
            request.HttpMethod = "POST";
            request.ResourcePath = "/";
            request.ContentStream = new PooledContentStream();
            // The writer fills the pooled stream's buffer; disposing the writer at the end of the
            // block leaves the stream with the request.
            using (var writer = new Utf8JsonWriter(((PooledContentStream)request.ContentStream).BufferWriter))
            {
                writer.WriteStartObject();

                var context = new JsonMarshallerContext(request, writer);
                // A set list becomes a JSON array in the list's own order, so ["a","b"] is written
                // as ["a","b"]; a null element is written as JSON null by WriteStringValue.
                if(publicRequest.IsSetActorIds())
                {
                    context.Writer.WritePropertyName("actorIds");
                    context.Writer.WriteStartArray();
                    foreach(var publicRequestActorIdsListValue in publicRequest.ActorIds)
                    {
                        context.Writer.WriteStringValue(publicRequestActorIdsListValue);
                    }
                    context.Writer.WriteEndArray();
                }

                if(publicRequest.IsSetMaxResults())
                {
                    context.Writer.WritePropertyName("maxResults");
                    // MaxResults is the limit key in the paginator factory, so it sets the page
                    // size on each call.
                    context.Writer.WriteNumberValue(publicRequest.MaxResults.Value);
                }

                // Each selector is wrapped in its own object here; the selector marshaller writes
                // only its properties.
                if(publicRequest.IsSetMemoryStrategies())
                {
                    context.Writer.WritePropertyName("memoryStrategies");
                    context.Writer.WriteStartArray();
                    foreach(var publicRequestMemoryStrategiesListValue in publicRequest.MemoryStrategies)
                    {
                        context.Writer.WriteStartObject();
                        // The selector marshaller writes through context.Writer, the same writer,
                        // so its properties land inside the object just opened.
                        StrategySelectorMarshaller.Instance.Marshall(publicRequestMemoryStrategiesListValue, context);
                        // Closing the object per element keeps the selectors apart, so two
                        // selectors give [{...},{...}]; dropping either call leaves the JSON
                        // malformed.
                        context.Writer.WriteEndObject();
                    }
                    context.Writer.WriteEndArray();
                }

                if(publicRequest.IsSetNextToken())
                {
                    context.Writer.WritePropertyName("nextToken");
                    // The paginator feeds the previous page's NextToken in here to fetch the next
                    // page.
                    context.Writer.WriteStringValue(publicRequest.NextToken);
                }

                if(publicRequest.IsSetSessionIds())
                {
                    // Written the same way as actorIds: a string array in list order.
                    context.Writer.WritePropertyName("sessionIds");
                    context.Writer.WriteStartArray();
                    foreach(var publicRequestSessionIdsListValue in publicRequest.SessionIds)
                    {
                        context.Writer.WriteStringValue(publicRequestSessionIdsListValue);
                    }
                    context.Writer.WriteEndArray();
                }

                if(publicRequest.IsSetSortBy())
                {
                    context.Writer.WritePropertyName("sortBy");
                    // Value gives the string form of the sort key that is sent.
                    context.Writer.WriteStringValue(publicRequest.SortBy.Value);
                }

                if(publicRequest.IsSetSortOrder())
                {
                    context.Writer.WritePropertyName("sortOrder");
                    // SortOrder is sent as a string, independent of SortBy.
                    context.Writer.WriteStringValue(publicRequest.SortOrder.Value);
                }

                if(publicRequest.IsSetSpaceId())
                {
                    context.Writer.WritePropertyName("spaceId");
                    context.Writer.WriteStringValue(publicRequest.SpaceId);
                }

                // Closing the root and flushing commits all written bytes to the pooled buffer
                // before the request is handed back.
                writer.WriteEndObject();
                writer.Flush();
            }

            return request;
        }

        /// <summary>
        /// Returns the same instance as the Instance property.
        /// </summary>
        internal static ListMemoriesRequestMarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static ListMemoriesRequestMarshaller Instance
        {
            get
            {
                return _instance;
            }
        }

        /// <summary>
        /// Built once when the class is first used and never reassigned.
        /// </summary>
        private static readonly ListMemoriesRequestMarshaller _instance = new ListMemoriesRequestMarshaller();
    }
}
