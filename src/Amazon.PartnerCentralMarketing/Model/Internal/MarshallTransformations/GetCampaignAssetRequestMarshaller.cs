/*
 * Builds the HTTP request for GetCampaignAsset: a POST to a fixed operation path with rpc-v2-cbor
 * protocol and content headers, and a body that is a CBOR map of the set identifiers. The map goes
 * into a writer rented from CborWriterPool, is measured, and is encoded once into a
 * PooledContentStream of that size. The writer is then returned to the pool in a finally block.
 * The untyped overload casts and forwards to the typed one, and one shared instance serves all
 * calls.
 */
using System;
using System.Xml.Serialization;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;
using Amazon.Extensions.CborProtocol.Internal;
using Amazon.Extensions.CborProtocol.Internal.Transform;
using System.Formats.Cbor;

namespace Amazon.PartnerCentralMarketing.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// GetCampaignAsset Request Marshaller
    /// </summary>       
    public class GetCampaignAssetRequestMarshaller : IMarshaller<IRequest, GetCampaignAssetRequest>, IMarshaller<IRequest, AmazonWebServiceRequest>
    {
        public IRequest Marshall(AmazonWebServiceRequest input)
        {
            // The cast throws InvalidCastException for any other request type.
            return this.Marshall((GetCampaignAssetRequest)input);
        }

        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>  
        /// <param name="publicRequest"></param>
        public IRequest Marshall(GetCampaignAssetRequest publicRequest)
        {
            IRequest request = new DefaultRequest(publicRequest, "Amazon.PartnerCentralMarketing");
            // These headers declare the protocol and CBOR body, and they ask for a CBOR reply in
            // the form GetCampaignAssetResponseUnmarshaller reads.
            request.Headers["smithy-protocol"] = "rpc-v2-cbor";
            request.Headers["Content-Type"] = "application/cbor";
            request.Headers["Accept"] = "application/cbor";
            request.Headers["x-amz-api-version"] = "2026-05-31";
            request.HttpMethod = "POST";

            string uriResourcePath = "service/BELLATIAPartnerDemandGenerator/operation/GetCampaignAsset";
            request.ResourcePath = uriResourcePath;

            // CBOR-encode the request body
            var cborWriter = CborWriterPool.Rent();
            try
            {
                // The map has an indefinite length since the number of set identifiers is not
                // counted in advance.
                cborWriter.WriteStartMap(null);
                var context = new CborMarshallerContext(request, cborWriter);
                // Each identifier is written only when set. With CampaignAssetIdentifier and
                // Catalog set, the map holds those two pairs in that order, and with none set it
                // is empty.
                if(publicRequest.IsSetCampaignAssetIdentifier())
                {
                    context.Writer.WriteTextString("CampaignAssetIdentifier");
                    context.Writer.WriteTextString(publicRequest.CampaignAssetIdentifier);
                }
                if(publicRequest.IsSetCampaignIdentifier())
                {
                    context.Writer.WriteTextString("CampaignIdentifier");
                    context.Writer.WriteTextString(publicRequest.CampaignIdentifier);
                }
                if(publicRequest.IsSetCatalog())
                {
                    context.Writer.WriteTextString("Catalog");
                    context.Writer.WriteTextString(publicRequest.Catalog);
                }

                cborWriter.WriteEndMap();
                // BytesWritten read after WriteEndMap is the total encoded length, so the stream
                // and the span can be sized exactly.
                int size = cborWriter.BytesWritten;
                request.ContentStream = new PooledContentStream(size);
                var bufferWriter = ((PooledContentStream)request.ContentStream).BufferWriter;
                var span = bufferWriter.GetSpan(size);
                // Encode copies the finished encoding into the span, and Advance then commits that
                // many bytes as the request content.
                int bytesWritten = cborWriter.Encode(span);
                bufferWriter.Advance(bytesWritten);
            }
            finally
            {
                // The writer is returned in finally so the pool gets it back even if writing or
                // encoding throws.
                CborWriterPool.Return(cborWriter);
            }


            return request;
        }

        /// <summary>
        /// Returns the same singleton as Instance.
        /// </summary>
        internal static GetCampaignAssetRequestMarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static GetCampaignAssetRequestMarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
        private static readonly GetCampaignAssetRequestMarshaller _instance = new GetCampaignAssetRequestMarshaller();
    }
}
