/*
 * Builds the HTTP request for GetCampaignAssetExportTask: a POST with rpc-v2-cbor headers to a
 * fixed operation path, with a body that is a CBOR map of whichever of the three identifiers are
 * set. The map is built in a writer rented from CborWriterPool, measured, and encoded once into a
 * PooledContentStream of exactly that size. The writer is then returned to the pool in a finally
 * block. The untyped overload casts and forwards to the typed one, and one shared instance serves
 * all calls.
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
    /// GetCampaignAssetExportTask Request Marshaller
    /// </summary>       
    public class GetCampaignAssetExportTaskRequestMarshaller : IMarshaller<IRequest, GetCampaignAssetExportTaskRequest>, IMarshaller<IRequest, AmazonWebServiceRequest>
    {
        public IRequest Marshall(AmazonWebServiceRequest input)
        {
            // Passing a request of any other type makes the cast throw InvalidCastException.
            return this.Marshall((GetCampaignAssetExportTaskRequest)input);
        }

        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>  
        /// <param name="publicRequest"></param>
        public IRequest Marshall(GetCampaignAssetExportTaskRequest publicRequest)
        {
            IRequest request = new DefaultRequest(publicRequest, "Amazon.PartnerCentralMarketing");
            // The protocol, content type and accept headers must agree with the CBOR body written
            // below and with the reply format the response unmarshaller expects.
            request.Headers["smithy-protocol"] = "rpc-v2-cbor";
            request.Headers["Content-Type"] = "application/cbor";
            request.Headers["Accept"] = "application/cbor";
            request.Headers["x-amz-api-version"] = "2026-05-31";
            request.HttpMethod = "POST";

            string uriResourcePath = "service/BELLATIAPartnerDemandGenerator/operation/GetCampaignAssetExportTask";
            request.ResourcePath = uriResourcePath;

            // CBOR-encode the request body
            var cborWriter = CborWriterPool.Rent();
            try
            {
                // An indefinite-length map is opened because the number of set members is not
                // counted before writing.
                cborWriter.WriteStartMap(null);
                var context = new CborMarshallerContext(request, cborWriter);
                // Each identifier is written only when set. For example, with only
                // CampaignIdentifier set, the body is a map with that single key and its string
                // value.
                if(publicRequest.IsSetCampaignAssetExportTaskIdentifier())
                {
                    context.Writer.WriteTextString("CampaignAssetExportTaskIdentifier");
                    context.Writer.WriteTextString(publicRequest.CampaignAssetExportTaskIdentifier);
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

                // Closing the map before reading BytesWritten makes the count include the end
                // marker, so the buffer sized from it holds the whole encoding.
                cborWriter.WriteEndMap();
                int size = cborWriter.BytesWritten;
                request.ContentStream = new PooledContentStream(size);
                var bufferWriter = ((PooledContentStream)request.ContentStream).BufferWriter;
                // GetSpan is asked for exactly the encoded size, so the single Encode call below
                // has room for every byte.
                var span = bufferWriter.GetSpan(size);
                int bytesWritten = cborWriter.Encode(span);
                // Advance records how many bytes were written, and only those bytes become the
                // request content.
                bufferWriter.Advance(bytesWritten);
            }
            finally
            {
                // Returning the writer here, after Encode has copied its output, lets it be reused
                // even when encoding throws.
                CborWriterPool.Return(cborWriter);
            }


            return request;
        }

        /// <summary>
        /// Returns the same singleton as Instance.
        /// </summary>
        internal static GetCampaignAssetExportTaskRequestMarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static GetCampaignAssetExportTaskRequestMarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
        private static readonly GetCampaignAssetExportTaskRequestMarshaller _instance = new GetCampaignAssetExportTaskRequestMarshaller();
    }
}
