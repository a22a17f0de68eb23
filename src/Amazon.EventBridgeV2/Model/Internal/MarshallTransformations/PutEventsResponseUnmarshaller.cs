/*
 * Reads a PutEvents reply from CBOR into a PutEventsResponse, and turns error replies into typed
 * exceptions. On success it walks the top-level map key by key. It hands the Entries array to a
 * list reader built on the per-entry unmarshaller, reads FailedEntryCount as a nullable integer,
 * and skips the value of any other key. A path segment is pushed before each member and popped
 * after it. On error, the generic error fields are read first, then the error code selects an
 * exception unmarshaller, which reads the saved body again through a fresh context.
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
    /// Response Unmarshaller for PutEvents operation
    /// </summary>
    public class PutEventsResponseUnmarshaller : CborResponseUnmarshaller
    {
        
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        /// <param name="context"></param>
        /// <returns></returns>
        public override AmazonWebServiceResponse Unmarshall(CborUnmarshallerContext context)
        {
            PutEventsResponse response = new PutEventsResponse();
            var state = context.Reader;

            // The operation name becomes the root of the path; it is popped only if the map is
            // read to its end without throwing.
            context.AddPathSegment("PutEvents");
            state.ReadStartMap();
            // Keys must be CBOR text strings, because ReadTextString throws on any other type.
            // Keys may arrive in any order, and a repeated key is read again, with the later value
            // replacing the earlier one.
            while(state.PeekState() != CborReaderState.EndMap)
            {
                switch(state.ReadTextString())
                {
                    case "Entries":
                        context.AddPathSegment("Entries");
                        response.Entries = new CborListUnmarshaller<PutEventsResultEntry, PutEventsResultEntryUnmarshaller>(PutEventsResultEntryUnmarshaller.Instance).Unmarshall(context);
                        context.PopPathSegment();
                        break;
                    case "FailedEntryCount":
                        context.AddPathSegment("FailedEntryCount");
                        response.FailedEntryCount = CborNullableIntUnmarshaller.Instance.Unmarshall(context);
                        context.PopPathSegment();
                        break;
                    // The whole value is skipped, including any nested maps or arrays, so the
                    // reader stays aligned on the next key when the reply has members this code
                    // does not read.
                    default:
                        state.SkipValue();
                        break;
                }
            }
            // This consumes the end marker that stopped the loop, leaving the reader past the map.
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
            // This read consumes the original context's reader, which is why a second context is
            // built below over the raw body bytes.
            var errorResponse = CborErrorResponseUnmarshaller.GetInstance().Unmarshall(context);
            errorResponse.InnerException = innerException;
            errorResponse.StatusCode = statusCode;
            // The new context starts at the beginning of the same body, so each exception
            // unmarshaller can read its own fields from the top.
            using(var ms = new MemoryStream(context.GetResponseBodyBytes()))
            using(var errorTypeCheckingContext = new CborUnmarshallerContext(ms, false, context.ResponseData, false))
            {

    
                // Codes are compared with ordinal, case-sensitive equality and the first match
                // returns; the using blocks still dispose the stream and the context on that
                // return.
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
                if (errorResponse.Code != null && errorResponse.Code.Equals("ThrottlingException"))
                    return ThrottlingExceptionUnmarshaller.Instance.Unmarshall(errorTypeCheckingContext, errorResponse);
            }
            // This is reached when the code is null or matches none of the names above, so an
            // unrecognized error still carries its message, code, request id and status.
            return new AmazonEventBridgeV2Exception(errorResponse.Message, errorResponse.InnerException, errorResponse.Type, errorResponse.Code, errorResponse.RequestId, errorResponse.StatusCode);
        }

        internal static PutEventsResponseUnmarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static PutEventsResponseUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }

        /// <summary>
        /// This single instance is returned by both GetInstance and Instance.
        /// </summary>
        private static PutEventsResponseUnmarshaller _instance = new PutEventsResponseUnmarshaller();
    }
}
