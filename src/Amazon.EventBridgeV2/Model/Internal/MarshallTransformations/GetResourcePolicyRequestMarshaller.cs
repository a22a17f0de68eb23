/*
 * Turns a GetResourcePolicyRequest into an HTTP POST whose body is a CBOR map. It sets the
 * protocol headers and resource path and rents a pooled CBOR writer. It writes PolicyName and
 * ResourceArn when they are set, then encodes the finished map into a PooledContentStream sized to
 * the writer's byte count. The writer goes back to the pool in a finally block whether or not
 * encoding succeeds.
 */
using System;

using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Extensions.CborProtocol;
using Amazon.Extensions.CborProtocol.Internal;
using Amazon.Extensions.CborProtocol.Internal.Transform;


namespace Amazon.EventBridgeV2.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// GetResourcePolicy Request Marshaller
    /// </summary>       
    public class GetResourcePolicyRequestMarshaller : IMarshaller<IRequest, GetResourcePolicyRequest>, IMarshaller<IRequest, AmazonWebServiceRequest>
    {
        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>  
        /// <param name="input"></param>
        /// <returns></returns>
        public IRequest Marshall(AmazonWebServiceRequest input)
        {
            // This is the generic entry point, and the cast throws InvalidCastException if it is
            // given any other request type.
            return this.Marshall((GetResourcePolicyRequest)input);
        }
    
        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>  
        /// <param name="publicRequest"></param>
        /// <returns></returns>
        public IRequest Marshall(GetResourcePolicyRequest publicRequest)
        {
            // The headers mark the body as CBOR under the RPC v2 CBOR protocol, with the same
            // values on every call.
            var request = new DefaultRequest(publicRequest, "Amazon.EventBridgeV2");
            request.Headers["smithy-protocol"] = "rpc-v2-cbor";
            request.Headers["Content-Type"] = "application/cbor";
            request.Headers["Accept"] = "application/cbor";
            request.Headers["x-amz-api-version"] = "2025-05-15";
            request.HttpMethod = "POST";

            // The operation is selected by the resource path, not by any field in the body.
            request.ResourcePath = "service/BELLATIAEventsV2/operation/GetResourcePolicy";
            var writer = CborWriterPool.Rent();
            try 
            {
                // The whole body is one indefinite-length map, which this method opens and closes
                // itself, unlike the nested marshallers.
                writer.WriteStartMap(null);
                var context = new CborMarshallerContext(request, writer);
                // Both fields are written only when set, so a request with neither produces an
                // empty map.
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

                writer.WriteEndMap();
                // BytesWritten is read after WriteEndMap, so it counts the complete encoding and
                // sizes the destination span.
                var bytesWritten = writer.BytesWritten;
                request.ContentStream = new PooledContentStream(bytesWritten);
                var bufferWriter = ((PooledContentStream)request.ContentStream).BufferWriter;
                // GetSpan may return a larger span than requested, so Advance below records only
                // the bytes actually encoded.
                var destinationBuffer = bufferWriter.GetSpan(bytesWritten);
                var encodedBytes = writer.Encode(destinationBuffer);
                bufferWriter.Advance(encodedBytes);
            }
            finally 
            {
                // The encoded bytes already sit in the content stream at this point, so the writer
                // can go back to the pool.
                CborWriterPool.Return(writer);
            }
            return request;
        }

        /// <summary>
        /// This internal accessor returns the same singleton as Instance.
        /// </summary>
        internal static GetResourcePolicyRequestMarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static GetResourcePolicyRequestMarshaller Instance
        {
            get
            {
                return _instance;
            }
        }

        private static readonly GetResourcePolicyRequestMarshaller _instance = new GetResourcePolicyRequestMarshaller();        
    }
}
