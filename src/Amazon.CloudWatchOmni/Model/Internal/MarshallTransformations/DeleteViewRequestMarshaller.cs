/*
 * Builds the HTTP request for deleting a view. It sets the CBOR protocol headers, POST and an
 * operation path, then writes the optional name into a CBOR map. Encoding uses a writer rented
 * from a shared pool. The result is copied into a pooled content stream before the writer goes
 * back in a finally block, which also runs if encoding throws. The untyped Marshall overload casts
 * and delegates, and one static instance is reused.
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
    /// DeleteView Request Marshaller
    /// </summary>       
    public class DeleteViewRequestMarshaller : IMarshaller<IRequest, DeleteViewRequest> , IMarshaller<IRequest,AmazonWebServiceRequest>
    {
        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>  
        /// <param name="input">Request object that needs to be marshalled.</param>
        /// <returns>IRequest - the marshaled request</returns>
        public IRequest Marshall(AmazonWebServiceRequest input)
        {
            // Any other request type makes this cast throw InvalidCastException.
            return this.Marshall((DeleteViewRequest)input);
        }
        private static readonly DeleteViewRequestMarshaller _instance = new DeleteViewRequestMarshaller();  

        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>  
        /// <param name="publicRequest">Request object that needs to be marshalled.</param>
        /// <returns>IRequest - the marshaled request</returns>
        public IRequest Marshall(DeleteViewRequest publicRequest)
        {
            var request = new DefaultRequest(publicRequest, "Amazon.CloudWatchOmni");
            // The protocol and content-type headers tell the service to read the body as RPC v2
            // CBOR and to reply in CBOR.
            request.Headers["smithy-protocol"] = "rpc-v2-cbor";
            request.Headers["Content-Type"] = "application/cbor";
            request.Headers["Accept"] = "application/cbor";
            
            request.Headers["x-amz-api-version"] = "2025-01-01";
            request.HttpMethod = "POST";
            request.ResourcePath = "service/CloudWatchOmniFrontend/operation/DeleteView";
            // The pooled writer is borrowed only for this call and goes back in the finally block.
            var writer = CborWriterPool.Rent();
            try
            {
                // A null count opens an indefinite-length map, so the optional name can be written
                // or skipped without counting entries first.
                writer.WriteStartMap(null);
                var context = new CborMarshallerContext(request, writer);

                // With Name unset the body is an empty map. With Name "ops" the map holds the pair
                // "name" → "ops".
                if (publicRequest.IsSetName())
                {
                    context.Writer.WriteTextString("name");

                    context.Writer.WriteTextString(publicRequest.Name);
                }
                writer.WriteEndMap();
                // Measured after the closing marker so it covers the whole map; Encode would throw
                // if the root map were still open.
                var capacity = writer.BytesWritten;

                request.ContentStream = new PooledContentStream(capacity);
                var sink = ((PooledContentStream)request.ContentStream).BufferWriter;
                // GetSpan reserves at least capacity bytes, and Advance commits the exact number
                // Encode wrote.
                var span = sink.GetSpan(capacity);
                var written = writer.Encode(span);
                sink.Advance(written);
            }
            finally
            {
                // The bytes are already in the content stream here, so returning the writer leaves
                // the request body intact.
                CborWriterPool.Return(writer);
            }
            return request;
        }

        internal static DeleteViewRequestMarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static DeleteViewRequestMarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
