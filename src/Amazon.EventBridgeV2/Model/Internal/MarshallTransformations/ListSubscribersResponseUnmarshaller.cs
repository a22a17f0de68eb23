/*
 * Turns a ListSubscribers CBOR response body into a ListSubscribersResponse, and turns an error
 * body into a typed exception. On success it reads one top-level map key by key, fills NextToken
 * and Subscribers, and skips any other key. Around each read it pushes a path segment onto the
 * context and pops it afterwards, so that nested readers see where they are. On error it first
 * reads the generic error fields, then matches Code against five known exception names and hands
 * the matching unmarshaller a new context over a copy of the body bytes. Any other code, or a null
 * code, becomes a plain AmazonEventBridgeV2Exception.
 */
using System;
using System.Formats.Cbor;
using System.IO;

using Amazon.Extensions.CborProtocol.Internal.Transform;
using Amazon.Runtime;

namespace Amazon.EventBridgeV2.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for ListSubscribers operation
    /// </summary>
    public class ListSubscribersResponseUnmarshaller : CborResponseUnmarshaller
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public override AmazonWebServiceResponse Unmarshall(CborUnmarshallerContext context)
        {
            ListSubscribersResponse response = new ListSubscribersResponse();
            var state = context.Reader;

            // This outer segment is popped only after the map's end marker is read, keeping the
            // pushes and pops paired.
            context.AddPathSegment("ListSubscribers");
            state.ReadStartMap();
            while(state.PeekState() != CborReaderState.EndMap)
            {
                // SkipValue on unknown keys keeps the reader lined up on the next key. For
                // example, {"NextToken":"abc","Extra":1} sets NextToken to "abc" and skips Extra.
                switch(state.ReadTextString())
                {
                    case "NextToken":
                        context.AddPathSegment("NextToken");
                        // If the body has no NextToken key, the property keeps its default value.
                        response.NextToken = CborStringUnmarshaller.Instance.Unmarshall(context);
                        context.PopPathSegment();
                        break;
                    case "Subscribers":
                        context.AddPathSegment("Subscribers");
                        // A new list unmarshaller is built for each response, and it reads each
                        // element with the shared SubscriberSummaryUnmarshaller.
                        response.Subscribers = new CborListUnmarshaller<SubscriberSummary, SubscriberSummaryUnmarshaller>(SubscriberSummaryUnmarshaller.Instance).Unmarshall(context);
                        context.PopPathSegment();
                        break;
                    default:
                        state.SkipValue();
                        break;
                }
            }
            state.ReadEndMap();
            context.PopPathSegment();

            return response;
        }

        /// <summary>
        /// Unmarshaller error response to exception.
        /// </summary>
        public override AmazonServiceException UnmarshallException(CborUnmarshallerContext context, Exception innerException, System.Net.HttpStatusCode statusCode)
        {
            // The generic fields are read first. The inner exception and HTTP status are attached
            // before dispatch, so every branch below carries them.
            var errorResponse = CborErrorResponseUnmarshaller.GetInstance().Unmarshall(context);
            errorResponse.InnerException = innerException;
            errorResponse.StatusCode = statusCode;
            // A new stream over the body bytes gives the specific unmarshaller its own reader
            // starting at the beginning of the body, whatever position the original reader was
            // left at.
            using (var bodyStream = new MemoryStream(context.GetResponseBodyBytes()))
            using (var contextCopy = new CborUnmarshallerContext(bodyStream, false, context.ResponseData, false))
            {
                // string.Equals here is ordinal and case-sensitive. A code of
                // "ThrottlingException" reaches the throttling branch, while "throttlingexception"
                // falls through to the generic exception.
                if (errorResponse.Code != null && errorResponse.Code.Equals("AccessDeniedException"))
                    return AccessDeniedExceptionUnmarshaller.Instance.Unmarshall(contextCopy, errorResponse);
                if (errorResponse.Code != null && errorResponse.Code.Equals("InternalException"))
                    return InternalExceptionUnmarshaller.Instance.Unmarshall(contextCopy, errorResponse);
                if (errorResponse.Code != null && errorResponse.Code.Equals("InvalidInputException"))
                    return InvalidInputExceptionUnmarshaller.Instance.Unmarshall(contextCopy, errorResponse);
                if (errorResponse.Code != null && errorResponse.Code.Equals("ResourceNotFoundException"))
                    return ResourceNotFoundExceptionUnmarshaller.Instance.Unmarshall(contextCopy, errorResponse);
                if (errorResponse.Code != null && errorResponse.Code.Equals("ThrottlingException"))
                    return ThrottlingExceptionUnmarshaller.Instance.Unmarshall(contextCopy, errorResponse);
            }
            // The fallback for an unmatched or null code keeps the same message, type, code,
            // request id and status.
            return new AmazonEventBridgeV2Exception(errorResponse.Message, errorResponse.InnerException,
                errorResponse.Type, errorResponse.Code, errorResponse.RequestId, errorResponse.StatusCode);
        }

        internal static ListSubscribersResponseUnmarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static ListSubscribersResponseUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }

        private static ListSubscribersResponseUnmarshaller _instance = new ListSubscribersResponseUnmarshaller();
    }
}
