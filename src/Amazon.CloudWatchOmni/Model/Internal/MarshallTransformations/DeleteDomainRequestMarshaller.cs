/*
 * Builds the HTTP request for deleting a domain. It sets fixed headers, the POST method and an
 * operation path, then encodes the optional domain id as a CBOR map and copies it into a pooled
 * content stream. A CborWriter is borrowed from a shared pool for the encoding and handed back in
 * a finally block, so it goes back even when encoding throws. The untyped Marshall overload casts
 * and forwards to the typed one, and one static instance serves all callers.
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
    /// DeleteDomain Request Marshaller
    /// </summary>       
    public class DeleteDomainRequestMarshaller : IMarshaller<IRequest, DeleteDomainRequest> , IMarshaller<IRequest,AmazonWebServiceRequest>
    {
        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>  
        /// <param name="input">Request object that needs to be marshalled.</param>
        /// <returns>IRequest - the marshaled request</returns>
        public IRequest Marshall(AmazonWebServiceRequest input)
        {
            // A request of any other type makes this cast throw InvalidCastException.
            return this.Marshall((DeleteDomainRequest)input);
        }
        private static readonly DeleteDomainRequestMarshaller _instance = new DeleteDomainRequestMarshaller();  

        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>  
        /// <param name="publicRequest">Request object that needs to be marshalled.</param>
        /// <returns>IRequest - the marshaled request</returns>
        public IRequest Marshall(DeleteDomainRequest publicRequest)
        {
            var request = new DefaultRequest(publicRequest, "Amazon.CloudWatchOmni");
            // These headers tell the service the body is RPC v2 CBOR and ask for a CBOR reply.
            request.Headers["smithy-protocol"] = "rpc-v2-cbor";
            request.Headers["Content-Type"] = "application/cbor";
            request.Headers["Accept"] = "application/cbor";
            
            request.Headers["x-amz-api-version"] = "2025-01-01";
            request.HttpMethod = "POST";
            request.ResourcePath = "service/CloudWatchOmniFrontend/operation/DeleteDomain";
            // The writer belongs to the pool and must not be touched once the finally block
            // returns it.
            var writer = CborWriterPool.Rent();
            try
            {
                // A null length starts an indefinite-length map, so entries can be written only
                // when set, without counting them first.
                writer.WriteStartMap(null);
                var context = new CborMarshallerContext(request, writer);

                // When DomainId is unset the key is left out and the body is an empty map. When it
                // is "d-1", the map holds the single pair "domainId" → "d-1".
                if (publicRequest.IsSetDomainId())
                {
                    context.Writer.WriteTextString("domainId");

                    context.Writer.WriteTextString(publicRequest.DomainId);
                }
                writer.WriteEndMap();
                // This is read after the map is closed, so it covers the whole encoding; Encode
                // throws while the root map is still open.
                var capacity = writer.BytesWritten;

                request.ContentStream = new PooledContentStream(capacity);
                var sink = ((PooledContentStream)request.ContentStream).BufferWriter;
                // GetSpan supplies room for at least capacity bytes, and Advance then commits
                // exactly the count Encode copied in.
                var span = sink.GetSpan(capacity);
                var written = writer.Encode(span);
                sink.Advance(written);
            }
            finally
            {
                // Encoding must finish before this point, since a returned writer may be reset or
                // handed to another caller.
                CborWriterPool.Return(writer);
            }
            return request;
        }

        internal static DeleteDomainRequestMarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static DeleteDomainRequestMarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
