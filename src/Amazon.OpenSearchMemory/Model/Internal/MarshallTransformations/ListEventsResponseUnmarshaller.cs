/*
 * Reads a ListEvents reply: either one page of events with its continuation token, or an error
 * body turned into a typed exception. Unmarshall walks the top-level JSON object once, handing the
 * events array to a list unmarshaller built on EventSummaryUnmarshaller and the nextToken value to
 * the string unmarshaller, and matches no other keys. UnmarshallException reads the generic error
 * fields first, then opens the kept body bytes in a fresh context and picks a specific exception
 * by its error code. The class holds no per-call fields, so one static instance serves all calls.
 */
using System;
using System.IO;
using System.Net;

using Amazon.OpenSearchMemory.Model;
using Amazon.OpenSearchMemory;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;

namespace Amazon.OpenSearchMemory.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for ListEvents operation
    /// </summary>  
    public class ListEventsResponseUnmarshaller : JsonResponseUnmarshaller
    {
        /// <summary>
        /// Reads one page: its events and the token of the next page (absent on the last page).
        /// </summary>  
        public override AmazonWebServiceResponse Unmarshall(JsonUnmarshallerContext context)
        {
            ListEventsResponse response = new ListEventsResponse();

            // The buffer size comes from BELLATIAConfigs and falls back to 4096 bytes when unset;
            // the depth limit is taken from the context.
            var reader = new StreamingUtf8JsonReader(context.Stream, BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize.GetValueOrDefault(4096), context.JsonMaxDepth);
            context.Read(ref reader);
            // The depth is recorded after the opening brace is read, so matching is tied to the
            // object's direct properties.
            int currentDepth = context.CurrentDepth;
            while (context.ReadAtDepth(currentDepth, ref reader))
            {
                // TestExpression is given currentDepth, so only a top-level "events" key matches;
                // keys matching no branch are passed over by the loop.
                if (context.TestExpression("events", currentDepth, ref reader))
                {
                    var unmarshaller = new JsonListUnmarshaller<EventSummary, EventSummaryUnmarshaller>(EventSummaryUnmarshaller.Instance);
                    // If the body has no "events" key, Events keeps whatever default the new
                    // response holds.
                    response.Events = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("nextToken", currentDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    // The last page carries no "nextToken", so NextToken stays unset there and the
                    // paginator stops.
                    response.NextToken = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
            }

            return response;
        }

        /// <summary>
        /// Unmarshaller error response to exception.
        /// </summary>
        public override AmazonServiceException UnmarshallException(JsonUnmarshallerContext context, Exception innerException, HttpStatusCode statusCode)
        {
            var reader = new StreamingUtf8JsonReader(context.Stream, BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize.GetValueOrDefault(4096), context.JsonMaxDepth);
            // This first pass consumes context.Stream to get the error code, message, type and
            // request id.
            ErrorResponse errorResponse = JsonErrorResponseUnmarshaller.GetInstance().Unmarshall(context, ref reader);
            errorResponse.InnerException = innerException;
            errorResponse.StatusCode = statusCode;
            // Since the stream is already consumed, the body is reread from the bytes the context
            // kept, in a new stream and context that are disposed once the exception is built.
            using (var ms = new MemoryStream(context.GetResponseBodyBytes()))
            {
                using (var errorResponseContext = new JsonUnmarshallerContext(ms, false, context.ResponseData, isException: false))
                {
                    var errorReader = new StreamingUtf8JsonReader(ms, BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize.GetValueOrDefault(4096), context.JsonMaxDepth);
                    // string.Equals compares ordinally and case-sensitively; a null code matches
                    // none of the five names and falls through to the generic exception.
                    if (string.Equals(errorResponse.Code, "AccessDeniedException"))
                    {
                        // Each typed unmarshaller builds its exception from the fields already in
                        // errorResponse and does not read from errorReader.
                        return AccessDeniedExceptionUnmarshaller.Instance.Unmarshall(errorResponseContext, errorResponse, ref errorReader);
                    }
                    if (string.Equals(errorResponse.Code, "InternalServerException"))
                    {
                        return InternalServerExceptionUnmarshaller.Instance.Unmarshall(errorResponseContext, errorResponse, ref errorReader);
                    }
                    if (string.Equals(errorResponse.Code, "ResourceNotFoundException"))
                    {
                        return ResourceNotFoundExceptionUnmarshaller.Instance.Unmarshall(errorResponseContext, errorResponse, ref errorReader);
                    }
                    if (string.Equals(errorResponse.Code, "ThrottlingException"))
                    {
                        return ThrottlingExceptionUnmarshaller.Instance.Unmarshall(errorResponseContext, errorResponse, ref errorReader);
                    }
                    if (string.Equals(errorResponse.Code, "ValidationException"))
                    {
                        return ValidationExceptionUnmarshaller.Instance.Unmarshall(errorResponseContext, errorResponse, ref errorReader);
                    }
                }
            }
            // Any other code, or none, yields the service's base exception carrying the same
            // parsed fields.
            return new AmazonOpenSearchMemoryException(errorResponse.Message, errorResponse.InnerException,
                errorResponse.Type, errorResponse.Code, errorResponse.RequestId, errorResponse.StatusCode);
        }
        /// <summary>
        /// Both accessors return the one static instance created when the class is first used.
        /// </summary>
        internal static ListEventsResponseUnmarshaller GetInstance() => _instance;
        static ListEventsResponseUnmarshaller _instance = new ListEventsResponseUnmarshaller();
        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static ListEventsResponseUnmarshaller Instance => _instance;
    }
}
