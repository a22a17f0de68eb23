/*
 * Builds the HTTP request for GetCampaignAssetActivationTask as a POST to a fixed operation path,
 * with rpc-v2-cbor headers and a CBOR map body of the request's set members. The body is written
 * with a writer rented from CborWriterPool, then encoded into a PooledContentStream sized from the
 * writer's byte count. The writer goes back to the pool in a finally block whether encoding
 * succeeds or throws. The untyped overload casts and forwards to the typed one, and one shared
 * instance serves all calls.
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
    /// GetCampaignAssetActivationTask Request Marshaller
    /// </summary>       
    public class GetCampaignAssetActivationTaskRequestMarshaller : IMarshaller<IRequest, GetCampaignAssetActivationTaskRequest>, IMarshaller<IRequest, AmazonWebServiceRequest>
    {
        public IRequest Marshall(AmazonWebServiceRequest input)
        {
            // The cast throws InvalidCastException if any other request type is passed in.
            return this.Marshall((GetCampaignAssetActivationTaskRequest)input);
        }

        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>  
        /// <param name="publicRequest"></param>
        public IRequest Marshall(GetCampaignAssetActivationTaskRequest publicRequest)
        {
            IRequest request = new DefaultRequest(publicRequest, "Amazon.PartnerCentralMarketing");
            // These headers name the protocol and body encoding for the service. Accept asks for a
            // CBOR reply, which the response unmarshaller reads.
            request.Headers["smithy-protocol"] = "rpc-v2-cbor";
            request.Headers["Content-Type"] = "application/cbor";
            request.Headers["Accept"] = "application/cbor";
            request.Headers["x-amz-api-version"] = "2026-05-31";
            request.HttpMethod = "POST";

            string uriResourcePath = "service/BELLATIAPartnerDemandGenerator/operation/GetCampaignAssetActivationTask";
            request.ResourcePath = uriResourcePath;

            // CBOR-encode the request body
            var cborWriter = CborWriterPool.Rent();
            try
            {
                // The map is opened with an indefinite length because the number of optional
                // members that will be written is not counted in advance.
                cborWriter.WriteStartMap(null);
                var context = new CborMarshallerContext(request, cborWriter);
                // Only set members are written. If neither is set, the body is an empty map.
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
                // After WriteEndMap, BytesWritten is the full encoded length, which sizes both the
                // stream and the span so Encode fits in one call.
                int size = cborWriter.BytesWritten;
                request.ContentStream = new PooledContentStream(size);
                var bufferWriter = ((PooledContentStream)request.ContentStream).BufferWriter;
                var span = bufferWriter.GetSpan(size);
                int bytesWritten = cborWriter.Encode(span);
                // Advance commits the encoded bytes to the stream, and without it the content
                // stream would expose none of them.
                bufferWriter.Advance(bytesWritten);
            }
            finally
            {
                // Encode has already copied the bytes into the stream, so the writer can go back
                // to the pool here, even when an exception is thrown.
                CborWriterPool.Return(cborWriter);
            }


            return request;
        }

        /// <summary>
        /// Returns the same singleton as Instance.
        /// </summary>
        internal static GetCampaignAssetActivationTaskRequestMarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static GetCampaignAssetActivationTaskRequestMarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
        private static readonly GetCampaignAssetActivationTaskRequestMarshaller _instance = new GetCampaignAssetActivationTaskRequestMarshaller();
    }
}
