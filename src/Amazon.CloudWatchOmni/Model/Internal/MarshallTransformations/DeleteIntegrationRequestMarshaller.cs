/*
 * Builds the HTTP request for deleting an integration. It sets the CBOR protocol headers, POST and
 * an operation path, then writes the optional identifier as a nested CBOR map. A pooled CborWriter
 * does the encoding. Its bytes are copied into a pooled content stream before the writer is
 * returned in a finally block. The untyped Marshall overload casts to the typed request and
 * delegates, and one static instance is shared.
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
    /// DeleteIntegration Request Marshaller
    /// </summary>       
    public class DeleteIntegrationRequestMarshaller : IMarshaller<IRequest, DeleteIntegrationRequest> , IMarshaller<IRequest,AmazonWebServiceRequest>
    {
        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>  
        /// <param name="input">Request object that needs to be marshalled.</param>
        /// <returns>IRequest - the marshaled request</returns>
        public IRequest Marshall(AmazonWebServiceRequest input)
        {
            // Passing any other request type throws InvalidCastException here.
            return this.Marshall((DeleteIntegrationRequest)input);
        }
        private static readonly DeleteIntegrationRequestMarshaller _instance = new DeleteIntegrationRequestMarshaller();  

        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>  
        /// <param name="publicRequest">Request object that needs to be marshalled.</param>
        /// <returns>IRequest - the marshaled request</returns>
        public IRequest Marshall(DeleteIntegrationRequest publicRequest)
        {
            var request = new DefaultRequest(publicRequest, "Amazon.CloudWatchOmni");
            // The protocol and content-type headers tell the service to read the body as RPC v2
            // CBOR and to reply in CBOR.
            request.Headers["smithy-protocol"] = "rpc-v2-cbor";
            request.Headers["Content-Type"] = "application/cbor";
            request.Headers["Accept"] = "application/cbor";
            
            request.Headers["x-amz-api-version"] = "2025-01-01";
            request.HttpMethod = "POST";
            request.ResourcePath = "service/CloudWatchOmniFrontend/operation/DeleteIntegration";
            // The rented writer must go back to the pool exactly once, which the finally block
            // guarantees.
            var writer = CborWriterPool.Rent();
            try
            {
                // A null count opens an indefinite-length map, so the optional field can be added
                // without knowing the entry count ahead of time.
                writer.WriteStartMap(null);
                var context = new CborMarshallerContext(request, writer);

                // The start and end markers sit around the nested marshaller call, so that
                // marshaller writes only the inner key-value pairs under "identifier". When
                // Identifier is unset, the body is just an empty map.
                if (publicRequest.IsSetIdentifier())
                {
                    context.Writer.WriteTextString("identifier");
                    context.Writer.WriteStartMap(null);
                    IntegrationIdentifierMarshaller.Instance.Marshall(publicRequest.Identifier, context);
                    context.Writer.WriteEndMap();
                }
                writer.WriteEndMap();
                // Taken after the outer map is closed, so it is the full encoded size; Encode
                // would throw with the root map still open.
                var capacity = writer.BytesWritten;

                request.ContentStream = new PooledContentStream(capacity);
                var sink = ((PooledContentStream)request.ContentStream).BufferWriter;
                // GetSpan yields at least capacity bytes of space, and Advance commits only the
                // bytes Encode actually wrote.
                var span = sink.GetSpan(capacity);
                var written = writer.Encode(span);
                sink.Advance(written);
            }
            finally
            {
                // The encoded bytes already live in the content stream here, so returning the
                // writer cannot affect the request body.
                CborWriterPool.Return(writer);
            }
            return request;
        }

        internal static DeleteIntegrationRequestMarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static DeleteIntegrationRequestMarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
