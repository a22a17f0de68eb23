/*
 * Builds the HTTP POST for the GetCampaign operation from a GetCampaignRequest, putting its set
 * fields into a single CBOR map as the body. The untyped Marshall overload casts its input and
 * forwards it to the typed one. The typed overload sets the protocol headers and operation path,
 * then rents a pooled CBOR writer. It writes only the fields whose IsSet check passes and copies
 * the finished encoding into a pooled content stream of matching size. The writer goes back to the
 * pool whether or not encoding succeeds, and one shared instance serves all callers.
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
    /// GetCampaign Request Marshaller
    /// </summary>       
    public class GetCampaignRequestMarshaller : IMarshaller<IRequest, GetCampaignRequest> , IMarshaller<IRequest,AmazonWebServiceRequest>
    {
        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>  
        /// <param name="input">Request object that needs to be marshalled.</param>
        /// <returns>IRequest</returns>
        public IRequest Marshall(AmazonWebServiceRequest input)
        {
            // An input of any other request type makes this cast throw InvalidCastException, so
            // only a GetCampaignRequest can be marshalled here.
            return this.Marshall((GetCampaignRequest)input);
        }

        /// <summary>
        /// Marshaller the request object to the  http request.
        /// </summary>  
        /// <param name="publicRequest">Request object that needs to be marshalled.</param>
        /// <returns>IRequest</returns>
        public IRequest Marshall(GetCampaignRequest publicRequest)
        {
            IRequest request = new DefaultRequest(publicRequest, "Amazon.PartnerCentralMarketing");
            
            // These headers declare the CBOR-based RPC protocol, a CBOR body and a CBOR reply,
            // which is the format the matching response unmarshaller reads.
            request.Headers["smithy-protocol"] = "rpc-v2-cbor";
            request.Headers["Content-Type"] = "application/cbor";
            request.Headers["Accept"] = "application/cbor";
            request.Headers["x-amz-api-version"] = "2026-05-31";
            
            request.HttpMethod = "POST";
            // The service and operation are chosen by this path; the body carries only the
            // operation's arguments.
            request.ResourcePath = "service/BELLATIAPartnerDemandGenerator/operation/GetCampaign";

            var writerContext = CborWriterPool.Rent();
            try
            {
                // No entry count is given up front, because how many pairs get written depends on
                // the IsSet checks below. With neither field set, the body is an empty map.
                writerContext.WriteStartMap(null);
                var context = new CborMarshallerContext(request, writerContext);

                // Each set field becomes a pair of text strings, key then value. For example, a
                // set CampaignIdentifier and an unset Catalog yield a one-entry map keyed
                // "CampaignIdentifier".
                if (publicRequest.IsSetCampaignIdentifier())
                {
                    context.Writer.WriteTextString("CampaignIdentifier");
                    context.Writer.WriteTextString(publicRequest.CampaignIdentifier);
                }

                if (publicRequest.IsSetCatalog())
                {
                    context.Writer.WriteTextString("Catalog");
                    context.Writer.WriteTextString(publicRequest.Catalog);
                }

                writerContext.WriteEndMap();
                // BytesWritten sizes the pooled stream so the whole encoding fits in the span
                // fetched below. Advance then marks exactly the bytes Encode produced as the body.
                var byteCount = writerContext.BytesWritten;
                request.ContentStream = new Amazon.Runtime.Internal.PooledContentStream(byteCount);
                var buffer = ((Amazon.Runtime.Internal.PooledContentStream)request.ContentStream).BufferWriter;
                var span = buffer.GetSpan(byteCount);
                var written = writerContext.Encode(span);
                buffer.Advance(written);
            }
            finally
            {
                // Returning the writer in finally keeps it from leaking out of the pool when
                // encoding throws.
                CborWriterPool.Return(writerContext);
            }

            return request;
        }

        /// <summary>
        /// The class keeps no per-call state in fields, so this one instance serves every call,
        /// whether reached through GetInstance or through Instance.
        /// </summary>
        private static readonly GetCampaignRequestMarshaller _instance = new GetCampaignRequestMarshaller();        

        internal static GetCampaignRequestMarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static GetCampaignRequestMarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
