/*
 * Turns a SearchPublicRecordsRequest into a JSON POST to /public-records/search. The untyped
 * Marshall casts its input and forwards to the typed one. The typed one writes only the properties
 * that are set, so an empty request produces the body {}. One shared instance, created once, is
 * handed out by both Instance and GetInstance.
 */
using System;
using System.Text.Json;

using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;

namespace Amazon.AgentDiscovery.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// SearchPublicRecords Request Marshaller
    /// </summary>
    public class SearchPublicRecordsRequestMarshaller : IMarshaller<IRequest, SearchPublicRecordsRequest>, IMarshaller<IRequest, AmazonWebServiceRequest>
    {
        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>
        public IRequest Marshall(AmazonWebServiceRequest input)
        {
            // Any request that is not a SearchPublicRecordsRequest makes this cast throw
            // InvalidCastException.
            return this.Marshall((SearchPublicRecordsRequest)input);
        }

        /// <summary>
        /// Marshaller the request object to the HTTP request: a JSON POST whose body carries the
        /// query, the filters and the page.
        /// </summary>
        public IRequest Marshall(SearchPublicRecordsRequest publicRequest)
        {
            IRequest request = new DefaultRequest(publicRequest, "Amazon.AgentDiscovery");
            request.Headers["Content-Type"] = "application/json";
            request.HttpMethod = "POST";
            request.ResourcePath = "/public-records/search";
            // The JSON writer writes into this stream's buffer, so the body becomes the request
            // content without a separate copy.
            request.ContentStream = new PooledContentStream();
            using (var writer = new Utf8JsonWriter(((PooledContentStream)request.ContentStream).BufferWriter))
            {
                writer.WriteStartObject();

                var context = new JsonMarshallerContext(request, writer);
                // Filters is a free-form document, written as JSON rather than as a string.
                if (publicRequest.IsSetFilters())
                {
                    context.Writer.WritePropertyName("filters");
                    Amazon.Runtime.Documents.Internal.Transform.DocumentMarshaller.Instance.Write(context.Writer, publicRequest.Filters);
                }

                // MaxResults is nullable. Reading .Value is safe only after IsSetMaxResults has
                // confirmed it is present.
                if (publicRequest.IsSetMaxResults())
                {
                    context.Writer.WritePropertyName("maxResults");
                    context.Writer.WriteNumberValue(publicRequest.MaxResults.Value);
                }

                // The JSON key is camel case ("nextToken"), unlike the C# property. The
                // paginator's InputToken attribute names NextToken as the property to carry from
                // one page to the next.
                if (publicRequest.IsSetNextToken())
                {
                    context.Writer.WritePropertyName("nextToken");
                    context.Writer.WriteStringValue(publicRequest.NextToken);
                }

                if (publicRequest.IsSetSearchQuery())
                {
                    context.Writer.WritePropertyName("searchQuery");
                    context.Writer.WriteStringValue(publicRequest.SearchQuery);
                }

                // The object must be closed before flushing, or the body would be incomplete JSON.
                writer.WriteEndObject();
                // Flush commits the buffered bytes to the stream's buffer writer before the
                // request is returned.
                writer.Flush();
            }

            return request;
        }

        internal static SearchPublicRecordsRequestMarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static SearchPublicRecordsRequestMarshaller Instance
        {
            get
            {
                return _instance;
            }
        }

        /// <summary>
        /// Created once when the class is first used; it keeps no per-request state, so sharing it
        /// is fine.
        /// </summary>
        private static readonly SearchPublicRecordsRequestMarshaller _instance = new SearchPublicRecordsRequestMarshaller();
    }
}
