using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Extensions.CborProtocol.Internal;
using Amazon.Extensions.CborProtocol.Internal.Transform;

namespace Amazon.CloudWatchOmni.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// ListTelemetryFields Request Marshaller
    /// </summary>
    public class ListTelemetryFieldsRequestMarshaller : IMarshaller<IRequest, ListTelemetryFieldsRequest> , IMarshaller<IRequest,AmazonWebServiceRequest>
    {
        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>
        /// <param name="input">Request object that needs to be marshalled.</param>
        /// <returns>IRequest - the marshaled request</returns>
        public IRequest Marshall(AmazonWebServiceRequest input)
        {
            return this.Marshall((ListTelemetryFieldsRequest)input);
        }
        private static readonly ListTelemetryFieldsRequestMarshaller _instance = new ListTelemetryFieldsRequestMarshaller();

        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>
        /// <param name="publicRequest">Request object that needs to be marshalled.</param>
        /// <returns>IRequest - the marshaled request</returns>
        public IRequest Marshall(ListTelemetryFieldsRequest publicRequest)
        {
            var request = new DefaultRequest(publicRequest, "Amazon.CloudWatchOmni");
            request.Headers["smithy-protocol"] = "rpc-v2-cbor";
            request.Headers["Content-Type"] = "application/cbor";
            request.Headers["Accept"] = "application/cbor";

            request.Headers["x-amz-api-version"] = "2025-01-01";
            request.HttpMethod = "POST";
            request.ResourcePath = "service/CloudWatchOmniFrontend/operation/ListTelemetryFields";
            var writer = CborWriterPool.Rent();
            try
            {
                // An indefinite-length map of the members that are set; unset members send no key.
                writer.WriteStartMap(null);
                var context = new CborMarshallerContext(request, writer);

                if (publicRequest.IsSetNextToken())
                {
                    context.Writer.WriteTextString("nextToken");
                    context.Writer.WriteTextString(publicRequest.NextToken);
                }
                writer.WriteEndMap();
                var capacity = writer.BytesWritten;

                request.ContentStream = new PooledContentStream(capacity);
                var sink = ((PooledContentStream)request.ContentStream).BufferWriter;
                var span = sink.GetSpan(capacity);
                var written = writer.Encode(span);
                sink.Advance(written);
            }
            finally
            {
                CborWriterPool.Return(writer);
            }
            return request;
        }

        internal static ListTelemetryFieldsRequestMarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static ListTelemetryFieldsRequestMarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
