/*
 * Builds the HTTP request for ListAlerts from protocol headers, a POST to the operation's path,
 * and a CBOR body that holds only the members set on the request. The body is written into a
 * writer rented from CborWriterPool and measured once it is complete. It is then copied into a
 * PooledContentStream of that length, and the writer goes back to the pool before the request is
 * returned. The shared instance keeps all per-call state in locals.
 */
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Extensions.CborProtocol.Internal;
using Amazon.Extensions.CborProtocol.Internal.Transform;

namespace Amazon.CloudWatchOmni.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// ListAlerts Request Marshaller
    /// </summary>
    public class ListAlertsRequestMarshaller : IMarshaller<IRequest, ListAlertsRequest> , IMarshaller<IRequest,AmazonWebServiceRequest>
    {
        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>
        /// <param name="input">Request object that needs to be marshalled.</param>
        /// <returns>IRequest - the marshaled request</returns>
        public IRequest Marshall(AmazonWebServiceRequest input)
        {
            // A request of any other type makes this cast throw InvalidCastException.
            return this.Marshall((ListAlertsRequest)input);
        }
        private static readonly ListAlertsRequestMarshaller _instance = new ListAlertsRequestMarshaller();

        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>
        /// <param name="publicRequest">Request object that needs to be marshalled.</param>
        /// <returns>IRequest - the marshaled request</returns>
        public IRequest Marshall(ListAlertsRequest publicRequest)
        {
            var request = new DefaultRequest(publicRequest, "Amazon.CloudWatchOmni");
            // These three headers mark the body as Smithy RPC v2 CBOR and ask for a CBOR reply.
            request.Headers["smithy-protocol"] = "rpc-v2-cbor";
            request.Headers["Content-Type"] = "application/cbor";
            request.Headers["Accept"] = "application/cbor";

            request.Headers["x-amz-api-version"] = "2025-01-01";
            request.HttpMethod = "POST";
            // The operation is chosen by this path, not by anything in the body.
            request.ResourcePath = "service/CloudWatchOmniFrontend/operation/ListAlerts";
            var writer = CborWriterPool.Rent();
            try
            {
                // An indefinite-length map of the members that are set; unset members send no key.
                writer.WriteStartMap(null);
                var context = new CborMarshallerContext(request, writer);

                if (publicRequest.IsSetFilterCriteria())
                {
                    context.Writer.WriteTextString("filterCriteria");
                    // The nested map is opened and closed here, around the call, so
                    // AlertFilterCriteriaMarshaller adds its pairs between them.
                    context.Writer.WriteStartMap(null);
                    AlertFilterCriteriaMarshaller.Instance.Marshall(publicRequest.FilterCriteria, context);
                    context.Writer.WriteEndMap();
                }

                if (publicRequest.IsSetMaxResults())
                {
                    context.Writer.WriteTextString("maxResults");
                    // Value is read only after IsSetMaxResults passes; CborWriter uses the
                    // shortest integer form, so 50 goes out as the two bytes 0x18 0x32.
                    context.Writer.WriteInt32(publicRequest.MaxResults.Value);
                }

                if (publicRequest.IsSetNextToken())
                {
                    context.Writer.WriteTextString("nextToken");
                    context.Writer.WriteTextString(publicRequest.NextToken);
                }

                if (publicRequest.IsSetSortBy())
                {
                    context.Writer.WriteTextString("sortBy");
                    context.Writer.WriteTextString(publicRequest.SortBy);
                }

                if (publicRequest.IsSetSortOrder())
                {
                    context.Writer.WriteTextString("sortOrder");
                    context.Writer.WriteTextString(publicRequest.SortOrder);
                }

                if (publicRequest.IsSetSpaceId())
                {
                    context.Writer.WriteTextString("spaceId");
                    context.Writer.WriteTextString(publicRequest.SpaceId);
                }
                writer.WriteEndMap();
                // With the map closed the root value is complete, so BytesWritten covers the whole
                // body. A request with only maxResults 50 gives 1 byte to open the map, 11 for the
                // key, 2 for the value and 1 for the closing break, 15 in all.
                var capacity = writer.BytesWritten;

                request.ContentStream = new PooledContentStream(capacity);
                var sink = ((PooledContentStream)request.ContentStream).BufferWriter;
                // GetSpan asks for at least capacity bytes; Encode copies the finished encoding
                // into them and returns its length, which Advance then commits.
                var span = sink.GetSpan(capacity);
                var written = writer.Encode(span);
                sink.Advance(written);
            }
            finally
            {
                // The bytes are already copied out, so the writer can go back. Doing it in finally
                // also returns the writer when writing a member throws.
                CborWriterPool.Return(writer);
            }
            return request;
        }

        internal static ListAlertsRequestMarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static ListAlertsRequestMarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
