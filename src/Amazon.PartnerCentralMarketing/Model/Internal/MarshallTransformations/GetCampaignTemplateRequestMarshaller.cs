/*
 * Builds the HTTP POST for the GetCampaignTemplate operation, encoding the request's set fields as
 * a single CBOR map. The untyped Marshall overload casts and forwards to the typed one. The typed
 * overload sets the protocol headers and operation path and rents a pooled writer. It writes
 * Catalog and Identifier only when set, then copies the encoded bytes into a pooled content
 * stream. The rented writer is returned in a finally block, and callers share one static instance.
 */
using System;
using System.Formats.Cbor;

using Amazon.PartnerCentralMarketing.Model;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;
using Amazon.Extensions.CborProtocol.Internal;
using Amazon.Extensions.CborProtocol.Internal.Transform;

namespace Amazon.PartnerCentralMarketing.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// GetCampaignTemplate Request Marshaller
    /// </summary>       
    public class GetCampaignTemplateRequestMarshaller : IMarshaller<IRequest, GetCampaignTemplateRequest> , IMarshaller<IRequest,AmazonWebServiceRequest>
    {
        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>  
        /// <param name="input">Request object that needs to be marshalled.</param>
        /// <returns>IRequest</returns>
        public IRequest Marshall(AmazonWebServiceRequest input)
        {
            // Passing any other request type throws InvalidCastException at this cast.
            return this.Marshall((GetCampaignTemplateRequest)input);
        }

        /// <summary>
        /// Marshaller the request object to the  http request.
        /// </summary>  
        /// <param name="publicRequest">Request object that needs to be marshalled.</param>
        /// <returns>IRequest</returns>
        public IRequest Marshall(GetCampaignTemplateRequest publicRequest)
        {
            IRequest request = new DefaultRequest(publicRequest, "Amazon.PartnerCentralMarketing");
            
            // The CBOR protocol headers tell the service how to read the body and that a CBOR
            // reply is expected.
            request.Headers["smithy-protocol"] = "rpc-v2-cbor";
            request.Headers["Content-Type"] = "application/cbor";
            request.Headers["Accept"] = "application/cbor";
            request.Headers["x-amz-api-version"] = "2026-05-31";
            
            request.HttpMethod = "POST";
            // The operation is selected by this path rather than by anything in the body.
            request.ResourcePath = "service/BELLATIAPartnerDemandGenerator/operation/GetCampaignTemplate";

            var writerContext = CborWriterPool.Rent();
            try
            {
                // The entry count stays open because it is only known once the IsSet checks below
                // have run. An unset request encodes as an empty map.
                writerContext.WriteStartMap(null);
                var context = new CborMarshallerContext(request, writerContext);

                // Unset fields are left out of the map rather than sent as null. For example, with
                // only Identifier set, the body is the one-entry map "Identifier" mapped to its
                // value.
                if (publicRequest.IsSetCatalog())
                {
                    context.Writer.WriteTextString("Catalog");
                    context.Writer.WriteTextString(publicRequest.Catalog);
                }

                if (publicRequest.IsSetIdentifier())
                {
                    context.Writer.WriteTextString("Identifier");
                    context.Writer.WriteTextString(publicRequest.Identifier);
                }

                writerContext.WriteEndMap();
                // The stream is sized from the writer's byte count so the span taken next can hold
                // the whole encoding, and Advance commits just the bytes actually encoded.
                var byteCount = writerContext.BytesWritten;
                request.ContentStream = new Amazon.Runtime.Internal.PooledContentStream(byteCount);
                var buffer = ((Amazon.Runtime.Internal.PooledContentStream)request.ContentStream).BufferWriter;
                var span = buffer.GetSpan(byteCount);
                var written = writerContext.Encode(span);
                buffer.Advance(written);
            }
            finally
            {
                // The finally block returns the writer to the pool on both normal completion and
                // failure.
                CborWriterPool.Return(writerContext);
            }

            return request;
        }

        /// <summary>
        /// This instance holds no per-call state, so GetInstance and Instance both hand out the
        /// same object for every request.
        /// </summary>
        private static readonly GetCampaignTemplateRequestMarshaller _instance = new GetCampaignTemplateRequestMarshaller();        

        internal static GetCampaignTemplateRequestMarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static GetCampaignTemplateRequestMarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
