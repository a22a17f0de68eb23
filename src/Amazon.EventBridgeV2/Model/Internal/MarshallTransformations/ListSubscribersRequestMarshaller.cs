/*
 * Builds the HTTP request for the ListSubscribers operation: a POST to a fixed operation path with
 * CBOR protocol headers, whose body is a CBOR map holding only the request members that are set.
 * The body is encoded with a writer rented from CborWriterPool, then copied into a
 * PooledContentStream sized to exactly the bytes written. The writer goes back to the pool in a
 * finally block, whether encoding succeeds or throws. The untyped overload casts and delegates,
 * and one shared instance is exposed through both Instance and GetInstance.
 */
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Extensions.CborProtocol.Internal;
using Amazon.Extensions.CborProtocol.Internal.Transform;

namespace Amazon.EventBridgeV2.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Request Marshaller
    /// </summary>
    public class ListSubscribersRequestMarshaller : IMarshaller<IRequest, ListSubscribersRequest>, IMarshaller<IRequest, Amazon.Runtime.AmazonWebServiceRequest>
    {
        /// <summary>
        /// Marshalls the request object to an HTTP request.
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public IRequest Marshall(Amazon.Runtime.AmazonWebServiceRequest input)
        {
            // The cast throws InvalidCastException if the caller passes any request type other
            // than ListSubscribersRequest.
            return this.Marshall((ListSubscribersRequest)input);
        }

        /// <summary>
        /// Marshalls the request object to an HTTP request.
        /// </summary>
        /// <param name="publicRequest"></param>
        /// <returns></returns>
        public IRequest Marshall(ListSubscribersRequest publicRequest)
        {
            IRequest request = new DefaultRequest(publicRequest, "Amazon.EventBridgeV2");
            request.Headers["smithy-protocol"] = "rpc-v2-cbor";
            request.Headers["Content-Type"] = "application/cbor";
            request.Headers["Accept"] = "application/cbor";
            request.Headers["x-amz-api-version"] = "2025-05-15";
            request.HttpMethod = "POST";
            request.ResourcePath = "service/BELLATIAEventsV2/operation/ListSubscribers";
            // The rented writer is shared pool state, so it must be returned on every path; the
            // finally block below does that.
            var rentedEncoder = CborWriterPool.Rent();
            try
            {
                // Payload: an indefinite-length map of the members that are set.
                rentedEncoder.WriteStartMap(null);
                var context = new CborMarshallerContext(request, rentedEncoder);
                // Members that are not set are left out of the map entirely rather than written as
                // null. For example, a request with only MaxResults = 50 encodes as a one-pair
                // map, "MaxResults": 50.
                if(publicRequest.IsSetEventBusArn())
                {
                    context.Writer.WriteTextString("EventBusArn");
                    context.Writer.WriteTextString(publicRequest.EventBusArn);
                }

                if(publicRequest.IsSetMaxResults())
                {
                    context.Writer.WriteTextString("MaxResults");
                    // MaxResults is nullable, and Value is read only inside the IsSetMaxResults
                    // branch.
                    context.Writer.WriteInt32(publicRequest.MaxResults.Value);
                }

                if(publicRequest.IsSetNamePrefix())
                {
                    context.Writer.WriteTextString("NamePrefix");
                    context.Writer.WriteTextString(publicRequest.NamePrefix);
                }

                if(publicRequest.IsSetNextToken())
                {
                    context.Writer.WriteTextString("NextToken");
                    context.Writer.WriteTextString(publicRequest.NextToken);
                }

                // The map must be closed before BytesWritten is read, so that the count includes
                // the end marker.
                rentedEncoder.WriteEndMap();
                var bytesWritten = rentedEncoder.BytesWritten;
                request.ContentStream = new PooledContentStream(bytesWritten);
                var bufferWriter = ((PooledContentStream)request.ContentStream).BufferWriter;
                // The span is requested at exactly bytesWritten. Encode copies the finished
                // encoding into it, and Advance commits that many bytes to the stream.
                var destinationSpan = bufferWriter.GetSpan(bytesWritten);
                var encodedDataLength = rentedEncoder.Encode(destinationSpan);
                bufferWriter.Advance(encodedDataLength);
            }
            finally
            {
                // Runs even if a write or the copy throws, so a failed request cannot keep a
                // writer out of the pool.
                CborWriterPool.Return(rentedEncoder);
            }
            return request;
        }

        internal static ListSubscribersRequestMarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static ListSubscribersRequestMarshaller Instance
        {
            get
            {
                return _instance;
            }
        }

        private static readonly ListSubscribersRequestMarshaller _instance = new ListSubscribersRequestMarshaller();
    }
}
