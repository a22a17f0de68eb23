/*
 * Converts a PutResourcePolicyRequest into a POST request whose body is a single CBOR map holding
 * up to four text members: expected revision id, policy document, policy name and resource ARN.
 * Each member is written only if it reports itself set. The map is built with a CborWriter rented
 * from a pool, copied into a pooled content stream sized to the writer's byte count, and the
 * writer is returned to the pool in a finally block whether or not encoding throws.
 */
using System;
using System.Formats.Cbor;
using System.Text.Encodings.Web;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;
using Amazon.Extensions.CborProtocol;
using Amazon.Extensions.CborProtocol.Internal;
using Amazon.Extensions.CborProtocol.Internal.Transform;

namespace Amazon.EventBridgeV2.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Request Marshaller
    /// </summary>
    public class PutResourcePolicyRequestMarshaller : IMarshaller<IRequest, PutResourcePolicyRequest>, IMarshaller<IRequest, Amazon.Runtime.AmazonWebServiceRequest>
    {
        /// <summary>
        /// Marshalls the request object to an HTTP request.
        /// </summary>  
        /// <param name="input"></param>
        /// <returns></returns>
        public IRequest Marshall(Amazon.Runtime.AmazonWebServiceRequest input)
        {
            // The cast throws InvalidCastException for any other request type.
            return this.Marshall((PutResourcePolicyRequest)input);
        }
    
        /// <summary>
        /// Marshalls the request object to an HTTP request.
        /// </summary>  
        /// <param name="publicRequest"></param>
        /// <returns></returns>
        public IRequest Marshall(PutResourcePolicyRequest publicRequest)
        {
            IRequest request = new DefaultRequest(publicRequest, "Amazon.EventBridgeV2");
            // These headers declare a CBOR body under the RPC v2 protocol, which matches the
            // writer used below.
            request.Headers["smithy-protocol"] = "rpc-v2-cbor";
            request.Headers["Content-Type"] = "application/cbor";
            request.Headers["Accept"] = "application/cbor";
            request.Headers["x-amz-api-version"] = "2025-05-15";
            request.HttpMethod = "POST";
            request.ResourcePath = "service/BELLATIAEventsV2/operation/PutResourcePolicy";
            var rentedEncoder = CborWriterPool.Rent();
            try
            {
                // Payload
                rentedEncoder.WriteStartMap(null);
                // The outer map has a null length, meaning indefinite length, so unset members can
                // simply be left out without a count.
                var context = new CborMarshallerContext(request, rentedEncoder);
                if(publicRequest.IsSetExpectedRevisionId())
                {
                    context.Writer.WriteTextString("ExpectedRevisionId");
                    context.Writer.WriteTextString(publicRequest.ExpectedRevisionId);
                }

                if(publicRequest.IsSetPolicyDocument())
                {
                    context.Writer.WriteTextString("PolicyDocument");
                    // The policy document is written as a single CBOR text string, exactly as
                    // given, with no parsing or validation here.
                    context.Writer.WriteTextString(publicRequest.PolicyDocument);
                }

                if(publicRequest.IsSetPolicyName())
                {
                    context.Writer.WriteTextString("PolicyName");
                    context.Writer.WriteTextString(publicRequest.PolicyName);
                }

                if(publicRequest.IsSetResourceArn())
                {
                    context.Writer.WriteTextString("ResourceArn");
                    context.Writer.WriteTextString(publicRequest.ResourceArn);
                }

                // The map must be closed before BytesWritten and Encode are used, so that the
                // encoded value is complete.
                rentedEncoder.WriteEndMap();
                var bytesWritten = rentedEncoder.BytesWritten;
                // Example: for a 64-byte encoding, the stream is created for 64 bytes, a span of
                // at least 64 is requested, Encode writes 64 bytes, and Advance commits exactly
                // those 64.
                request.ContentStream = new PooledContentStream(bytesWritten);
                var bufferWriter = ((PooledContentStream)request.ContentStream).BufferWriter;
                var destinationSpan = bufferWriter.GetSpan(bytesWritten);
                var encodedDataLength = rentedEncoder.Encode(destinationSpan);
                bufferWriter.Advance(encodedDataLength);
            }
            finally
            {
                // The writer goes back to the pool only after its bytes have been copied out, so
                // the request body does not depend on it.
                CborWriterPool.Return(rentedEncoder);
            }            
            return request;
        }

        internal static PutResourcePolicyRequestMarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static PutResourcePolicyRequestMarshaller Instance
        {
            get
            {
                return _instance;
            }
        }

        /// <summary>
        /// The class has no instance fields, so this single instance serves every call.
        /// </summary>
        private static readonly PutResourcePolicyRequestMarshaller _instance = new PutResourcePolicyRequestMarshaller();        
    }
}
