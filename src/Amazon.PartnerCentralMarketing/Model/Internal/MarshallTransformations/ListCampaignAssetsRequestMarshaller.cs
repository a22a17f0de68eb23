/*
 * Builds the HTTP POST for the ListCampaignAssets operation, placing the request's set fields in a
 * single CBOR map. The untyped Marshall overload casts and forwards to the typed one. The typed
 * overload sets the protocol headers and path, rents a pooled writer and writes up to four fields.
 * Three of them are text and MaxResults is a 32-bit integer. The encoding is copied into a pooled
 * content stream, and the writer is returned in a finally block.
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
    /// ListCampaignAssets Request Marshaller
    /// </summary>       
    public class ListCampaignAssetsRequestMarshaller : IMarshaller<IRequest, ListCampaignAssetsRequest> , IMarshaller<IRequest,AmazonWebServiceRequest>
    {
        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>  
        /// <param name="input">Request object that needs to be marshalled.</param>
        /// <returns>IRequest</returns>
        public IRequest Marshall(AmazonWebServiceRequest input)
        {
            // A request of another type throws InvalidCastException here.
            return this.Marshall((ListCampaignAssetsRequest)input);
        }

        /// <summary>
        /// Marshaller the request object to the  http request.
        /// </summary>  
        /// <param name="publicRequest">Request object that needs to be marshalled.</param>
        /// <returns>IRequest</returns>
        public IRequest Marshall(ListCampaignAssetsRequest publicRequest)
        {
            IRequest request = new DefaultRequest(publicRequest, "Amazon.PartnerCentralMarketing");
            
            // The CBOR protocol headers describe the body format and request a CBOR reply.
            request.Headers["smithy-protocol"] = "rpc-v2-cbor";
            request.Headers["Content-Type"] = "application/cbor";
            request.Headers["Accept"] = "application/cbor";
            request.Headers["x-amz-api-version"] = "2026-05-31";
            
            request.HttpMethod = "POST";
            request.ResourcePath = "service/BELLATIAPartnerDemandGenerator/operation/ListCampaignAssets";

            var writerContext = CborWriterPool.Rent();
            try
            {
                writerContext.WriteStartMap(null);
                var context = new CborMarshallerContext(request, writerContext);

                // Fields are written only when set, so the map holds between zero and four
                // entries. For example, setting Catalog and MaxResults to 10 gives a two-entry
                // map: "Catalog" with its text and "MaxResults" with the integer 10.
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

                // The IsSet check guards the read of MaxResults.Value. The number is encoded as a
                // CBOR integer, not as text.
                if (publicRequest.IsSetMaxResults())
                {
                    context.Writer.WriteTextString("MaxResults");
                    context.Writer.WriteInt32(publicRequest.MaxResults.Value);
                }

                // NextToken is sent as text, the same type ListCampaignAssetsResponseUnmarshaller
                // reads back into the response's NextToken.
                if (publicRequest.IsSetNextToken())
                {
                    context.Writer.WriteTextString("NextToken");
                    context.Writer.WriteTextString(publicRequest.NextToken);
                }

                writerContext.WriteEndMap();
                // The stream is sized to the byte count so the span taken next can hold all
                // encoded bytes, and Advance commits just the bytes Encode wrote.
                var byteCount = writerContext.BytesWritten;
                request.ContentStream = new Amazon.Runtime.Internal.PooledContentStream(byteCount);
                var buffer = ((Amazon.Runtime.Internal.PooledContentStream)request.ContentStream).BufferWriter;
                var span = buffer.GetSpan(byteCount);
                var written = writerContext.Encode(span);
                buffer.Advance(written);
            }
            finally
            {
                // The writer returns to the pool even if encoding throws.
                CborWriterPool.Return(writerContext);
            }

            return request;
        }

        /// <summary>
        /// The class keeps no per-call fields, so this single instance is shared by GetInstance and
        /// Instance.
        /// </summary>
        private static readonly ListCampaignAssetsRequestMarshaller _instance = new ListCampaignAssetsRequestMarshaller();        

        internal static ListCampaignAssetsRequestMarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static ListCampaignAssetsRequestMarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
