/*
 * Converts a PutEventsRequest into a POST request whose body is a single CBOR map, built with a
 * CborWriter rented from a shared pool. Each optional member that reports itself set is written as
 * a text-string key followed by its value. The deduplication configuration and each entry become
 * inner maps, and their contents are written by their own marshallers. After the outer map is
 * closed, the encoded bytes are copied into a pooled content stream sized to the writer's byte
 * count, and the writer goes back to the pool even if encoding throws.
 */
using System;
using System.Formats.Cbor;
using System.Text.Encodings.Web;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;
using Amazon.Extensions.CborProtocol;
using Amazon.Extensions.CborProtocol.Internal;
using Amazon.Extensions.CborProtocol.Internal.Transform;

namespace Amazon.EventBridgeV2.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Request Marshaller
    /// </summary>
    public class PutEventsRequestMarshaller : IMarshaller<IRequest, PutEventsRequest>, IMarshaller<IRequest, Amazon.Runtime.AmazonWebServiceRequest>
    {
        /// <summary>
        /// Marshalls the request object to an HTTP request.
        /// </summary>  
        /// <param name="input"></param>
        /// <returns></returns>
        public IRequest Marshall(Amazon.Runtime.AmazonWebServiceRequest input)
        {
            // The cast throws InvalidCastException for any other request type, so only PutEvents
            // requests reach the typed overload.
            return this.Marshall((PutEventsRequest)input);
        }
    
        /// <summary>
        /// Marshalls the request object to an HTTP request.
        /// </summary>  
        /// <param name="publicRequest"></param>
        /// <returns></returns>
        public IRequest Marshall(PutEventsRequest publicRequest)
        {
            IRequest request = new DefaultRequest(publicRequest, "Amazon.EventBridgeV2");
            // These headers declare the body as CBOR under the RPC v2 protocol, which matches the
            // encoding built below.
            request.Headers["smithy-protocol"] = "rpc-v2-cbor";
            request.Headers["Content-Type"] = "application/cbor";
            request.Headers["Accept"] = "application/cbor";
            request.Headers["x-amz-api-version"] = "2025-05-15";
            request.HttpMethod = "POST";
            request.ResourcePath = "service/BELLATIAEventsV2/operation/PutEvents";
            // The writer is returned in the finally block, after its bytes have been copied into
            // the request stream, so the request never depends on the pooled writer.
            var rentedEncoder = CborWriterPool.Rent();
            try
            {
                // Payload
                rentedEncoder.WriteStartMap(null);
                // The outer map was opened with a null length, so it is written as an
                // indefinite-length map and unset members can be left out without counting them
                // first.
                var context = new CborMarshallerContext(request, rentedEncoder);
                if(publicRequest.IsSetDeduplicationConfiguration())
                {
                    context.Writer.WriteTextString("DeduplicationConfiguration");
                    context.Writer.WriteStartMap(null);
                    // The nested marshaller writes only key/value pairs, so the start and end of
                    // the map around it must be written here.
                    DeduplicationConfigurationMarshaller.Instance.Marshall(publicRequest.DeduplicationConfiguration,context);
                    context.Writer.WriteEndMap();
                }

                if(publicRequest.IsSetEntries())
                {
                    context.Writer.WriteTextString("Entries");
                    // This array has a definite length, so the loop must write exactly
                    // Entries.Count items; each entry becomes its own indefinite-length map.
                    context.Writer.WriteStartArray(publicRequest.Entries.Count);
                    foreach(var publicRequestEntriesListValue in publicRequest.Entries)
                    {
                        context.Writer.WriteStartMap(null);
                        PutEventsRequestEntryMarshaller.Instance.Marshall(publicRequestEntriesListValue,context);
                        context.Writer.WriteEndMap();
                    }

                    context.Writer.WriteEndArray();
                }

                if(publicRequest.IsSetEventBusArn())
                {
                    context.Writer.WriteTextString("EventBusArn");
                    context.Writer.WriteTextString(publicRequest.EventBusArn);
                }

                rentedEncoder.WriteEndMap();
                var bytesWritten = rentedEncoder.BytesWritten;
                // Example: if the writer holds 120 bytes, the stream is created for 120 bytes, a
                // span of at least 120 is requested, Encode fills it, and Advance commits the 120
                // bytes actually written.
                request.ContentStream = new PooledContentStream(bytesWritten);
                var bufferWriter = ((PooledContentStream)request.ContentStream).BufferWriter;
                var destinationSpan = bufferWriter.GetSpan(bytesWritten);
                var encodedDataLength = rentedEncoder.Encode(destinationSpan);
                bufferWriter.Advance(encodedDataLength);
            }
            finally
            {
                CborWriterPool.Return(rentedEncoder);
            }            
            return request;
        }

        internal static PutEventsRequestMarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static PutEventsRequestMarshaller Instance
        {
            get
            {
                return _instance;
            }
        }

        /// <summary>
        /// This shared instance backs both GetInstance and Instance; the class has no instance
        /// fields, so one object can serve every call.
        /// </summary>
        private static readonly PutEventsRequestMarshaller _instance = new PutEventsRequestMarshaller();        
    }
}
