/*
 * Reads a PutRawEvents reply from CBOR into a PutRawEventsResponse, or builds a typed exception
 * from an error reply. The success path reads the top-level map one key at a time: Entries goes to
 * a list reader backed by the raw result-entry unmarshaller, FailedEntryCount is read as a
 * nullable integer, and other keys have their values skipped. Path segments are pushed and popped
 * around each member. The error path first reads the common error fields, then matches the code
 * against seven names, and the matching unmarshaller rereads the saved body from its start.
 */
using System;
using System.Formats.Cbor;
using System.Net;
using System.IO;
using System.Linq;

using Amazon.Extensions.CborProtocol;
using Amazon.Extensions.CborProtocol.Internal;
using Amazon.Extensions.CborProtocol.Internal.Transform;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Util;
using Amazon.EventBridgeV2.Model;
using Amazon.EventBridgeV2.Model.Internal.MarshallTransformations;

namespace Amazon.EventBridgeV2.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for PutRawEvents operation
    /// </summary>
    public class PutRawEventsResponseUnmarshaller : CborResponseUnmarshaller
    {
        
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        /// <param name="context"></param>
        /// <returns></returns>
        public override AmazonWebServiceResponse Unmarshall(CborUnmarshallerContext context)
        {
            PutRawEventsResponse response = new PutRawEventsResponse();
            var state = context.Reader;

            // The operation name is the root path segment for every member read below; it is
            // popped at the end only if the whole map was read without throwing.
            context.AddPathSegment("PutRawEvents");
            state.ReadStartMap();
            // Key order does not matter here; a key that appears twice overwrites the member with
            // its later value.
            while(state.PeekState() != CborReaderState.EndMap)
            {
                switch(state.ReadTextString())
                {
                    case "Entries":
                        context.AddPathSegment("Entries");
                        // The list reader calls the entry unmarshaller once per element, and each
                        // element may come back as null if the element is a CBOR null.
                        response.Entries = new CborListUnmarshaller<PutRawEventsResultEntry, PutRawEventsResultEntryUnmarshaller>(PutRawEventsResultEntryUnmarshaller.Instance).Unmarshall(context);
                        context.PopPathSegment();
                        break;
                    case "FailedEntryCount":
                        context.AddPathSegment("FailedEntryCount");
                        response.FailedEntryCount = CborNullableIntUnmarshaller.Instance.Unmarshall(context);
                        context.PopPathSegment();
                        break;
                    default:
                        // Skipping the full value, including nested items, keeps the reader
                        // aligned for the next key.
                        state.SkipValue();
                        break;
                }
            }
            // The end marker that ended the loop is read here, so the reader is left past the map.
            state.ReadEndMap();     
            context.PopPathSegment();            

            return response;
        }

        /// <summary>
        /// Unmarshaller error response to exception.
        /// </summary>  
        /// <param name="context"></param>
        /// <param name="innerException"></param>
        /// <param name="statusCode"></param>
        /// <returns></returns>
        public override AmazonServiceException UnmarshallException(CborUnmarshallerContext context, Exception innerException, System.Net.HttpStatusCode statusCode)
        {
            // This consumes the original reader, so a separate context over the raw body bytes is
            // needed for the code-specific reads below.
            var errorResponse = CborErrorResponseUnmarshaller.GetInstance().Unmarshall(context);
            errorResponse.InnerException = innerException;
            errorResponse.StatusCode = statusCode;
            // Both the stream and the second context are disposed when the block ends, including
            // on an early return from inside it.
            using(var ms = new MemoryStream(context.GetResponseBodyBytes()))
            using(var errorTypeCheckingContext = new CborUnmarshallerContext(ms, false, context.ResponseData, false))
            {

    
                if (errorResponse.Code != null && errorResponse.Code.Equals("AccessDeniedException"))
                    return AccessDeniedExceptionUnmarshaller.Instance.Unmarshall(errorTypeCheckingContext, errorResponse);
                if (errorResponse.Code != null && errorResponse.Code.Equals("InternalException"))
                    return InternalExceptionUnmarshaller.Instance.Unmarshall(errorTypeCheckingContext, errorResponse);
                if (errorResponse.Code != null && errorResponse.Code.Equals("InvalidInputException"))
                    return InvalidInputExceptionUnmarshaller.Instance.Unmarshall(errorTypeCheckingContext, errorResponse);
                if (errorResponse.Code != null && errorResponse.Code.Equals("InvalidStateException"))
                    return InvalidStateExceptionUnmarshaller.Instance.Unmarshall(errorTypeCheckingContext, errorResponse);
                if (errorResponse.Code != null && errorResponse.Code.Equals("ResourceNotFoundException"))
                    return ResourceNotFoundExceptionUnmarshaller.Instance.Unmarshall(errorTypeCheckingContext, errorResponse);
                // This code is checked only on this operation's error path; without this branch
                // such an error would become the generic exception below.
                if (errorResponse.Code != null && errorResponse.Code.Equals("SchemaRegistryUnavailableException"))
                    return SchemaRegistryUnavailableExceptionUnmarshaller.Instance.Unmarshall(errorTypeCheckingContext, errorResponse);
                if (errorResponse.Code != null && errorResponse.Code.Equals("ThrottlingException"))
                    return ThrottlingExceptionUnmarshaller.Instance.Unmarshall(errorTypeCheckingContext, errorResponse);
            }
            // This is the fallback when the code is null or matches none of the listed names; it
            // keeps the message, type, code, request id and status.
            return new AmazonEventBridgeV2Exception(errorResponse.Message, errorResponse.InnerException, errorResponse.Type, errorResponse.Code, errorResponse.RequestId, errorResponse.StatusCode);
        }

        internal static PutRawEventsResponseUnmarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static PutRawEventsResponseUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }

        /// <summary>
        /// This one instance is shared by both accessors.
        /// </summary>
        private static PutRawEventsResponseUnmarshaller _instance = new PutRawEventsResponseUnmarshaller();
    }
}
