/*
 * Builds the HTTP request for deleting a space. It sets fixed protocol headers, POST and an
 * operation path, then encodes the optional space id into a CBOR map. A writer borrowed from a
 * shared pool produces the bytes. They are copied into a pooled content stream, and the writer is
 * returned in a finally block even if encoding fails. The untyped Marshall overload casts and
 * forwards to the typed one, and a single static instance is shared.
 */
using System;

using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;

using Amazon.CloudWatchOmni.Model.Internal.MarshallTransformations;
using Amazon.CloudWatchOmni.Model;
using Amazon.Extensions.CborProtocol;
using Amazon.Extensions.CborProtocol.Internal;
using Amazon.Extensions.CborProtocol.Internal.Transform;
using System.Formats.Cbor;
using System.Security.Cryptography;
using Amazon.Util;

namespace Amazon.CloudWatchOmni.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// DeleteSpace Request Marshaller
    /// </summary>       
    public class DeleteSpaceRequestMarshaller : IMarshaller<IRequest, DeleteSpaceRequest> , IMarshaller<IRequest,AmazonWebServiceRequest>
    {
        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>  
        /// <param name="input">Request object that needs to be marshalled.</param>
        /// <returns>IRequest - the marshaled request</returns>
        public IRequest Marshall(AmazonWebServiceRequest input)
        {
            // A request of another type makes this cast throw InvalidCastException.
            return this.Marshall((DeleteSpaceRequest)input);
        }
        private static readonly DeleteSpaceRequestMarshaller _instance = new DeleteSpaceRequestMarshaller();  

        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>  
        /// <param name="publicRequest">Request object that needs to be marshalled.</param>
        /// <returns>IRequest - the marshaled request</returns>
        public IRequest Marshall(DeleteSpaceRequest publicRequest)
        {
            var request = new DefaultRequest(publicRequest, "Amazon.CloudWatchOmni");
            // These headers mark the body as RPC v2 CBOR and request a CBOR reply.
            request.Headers["smithy-protocol"] = "rpc-v2-cbor";
            request.Headers["Content-Type"] = "application/cbor";
            request.Headers["Accept"] = "application/cbor";
            
            request.Headers["x-amz-api-version"] = "2025-01-01";
            request.HttpMethod = "POST";
            request.ResourcePath = "service/CloudWatchOmniFrontend/operation/DeleteSpace";
            // The writer is pool-owned and must not be kept after the finally block hands it back.
            var writer = CborWriterPool.Rent();
            try
            {
                // Passing null opens an indefinite-length map, so fields are added only when set,
                // with no count written up front.
                writer.WriteStartMap(null);
                var context = new CborMarshallerContext(request, writer);

                // An unset SpaceId leaves an empty map. A SpaceId of "s-9" yields the one pair
                // "spaceId" → "s-9".
                if (publicRequest.IsSetSpaceId())
                {
                    context.Writer.WriteTextString("spaceId");

                    context.Writer.WriteTextString(publicRequest.SpaceId);
                }
                writer.WriteEndMap();
                // This is read once the map is closed so it counts every encoded byte; Encode
                // refuses an unfinished root value.
                var capacity = writer.BytesWritten;

                request.ContentStream = new PooledContentStream(capacity);
                var sink = ((PooledContentStream)request.ContentStream).BufferWriter;
                // The span is at least capacity bytes long, and Advance records only the bytes
                // Encode reported.
                var span = sink.GetSpan(capacity);
                var written = writer.Encode(span);
                sink.Advance(written);
            }
            finally
            {
                // Encoding is already copied out by this point, which matters because a returned
                // writer may be reset for another caller.
                CborWriterPool.Return(writer);
            }
            return request;
        }

        internal static DeleteSpaceRequestMarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static DeleteSpaceRequestMarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
