/*
 * Converts a ListTelemetryQuerySessions reply into a ListTelemetryQuerySessionsResponse, or an
 * error reply into an exception. Unmarshall walks the top-level CBOR map, reads nextToken as a
 * string, and passes the sessions array to a list unmarshaller built on
 * SessionSummaryUnmarshaller. UnmarshallException reads the generic error fields first. It then
 * selects an exception type by error code, and that type's unmarshaller reads its own members from
 * a fresh pass over the body.
 */
using System;
using System.Formats.Cbor;
using System.IO;
using System.Net;

using Amazon.Runtime;
using Amazon.Extensions.CborProtocol.Internal.Transform;

namespace Amazon.CloudWatchOmni.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for ListTelemetryQuerySessions operation
    /// </summary>
    public class ListTelemetryQuerySessionsResponseUnmarshaller : CborResponseUnmarshaller
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>
        public override AmazonWebServiceResponse Unmarshall(CborUnmarshallerContext context)
        {
            ListTelemetryQuerySessionsResponse response = new ListTelemetryQuerySessionsResponse();
            var reader = context.Reader;

            // Pushes and pops are paired around each member, so the context's path always points
            // at the value being read and returns to its start at the end.
            context.AddPathSegment("ListTelemetryQuerySessions");
            reader.ReadStartMap();
            // EndMap is reported for both definite and indefinite-length maps, so this loop
            // handles either form; keys need not follow the order of the cases.
            while (reader.PeekState() != CborReaderState.EndMap)
            {
                // A non-text key makes ReadTextString throw. A key sent twice is read twice, and
                // the property keeps the last value.
                switch (reader.ReadTextString())
                {
                    case "nextToken":
                        context.AddPathSegment("nextToken");
                        response.NextToken = CborStringUnmarshaller.Instance.Unmarshall(context);
                        context.PopPathSegment();
                        break;
                    case "sessions":
                        context.AddPathSegment("sessions");
                        response.Sessions = new CborListUnmarshaller<SessionSummary, SessionSummaryUnmarshaller>(SessionSummaryUnmarshaller.Instance).Unmarshall(context);
                        context.PopPathSegment();
                        break;
                    default:
                        // Any key not listed has its full value skipped, nested content and all,
                        // so extra fields do not break the read; missing members stay unset.
                        reader.SkipValue();
                        break;
                }
            }
            reader.ReadEndMap();
            context.PopPathSegment();

            return response;
        }

        /// <summary>
        /// Unmarshaller error response to exception.
        /// </summary>
        public override AmazonServiceException UnmarshallException(CborUnmarshallerContext context, Exception innerException, HttpStatusCode statusCode)
        {
            var errorResponse = CborErrorResponseUnmarshaller.GetInstance().Unmarshall(context);
            errorResponse.InnerException = innerException;
            errorResponse.StatusCode = statusCode;
            // The typed unmarshallers read through a new context over the buffered body bytes, so
            // they begin at the body's start regardless of the original reader's position.
            using (var bodyStream = new MemoryStream(context.GetResponseBodyBytes()))
            using (var contextCopy = new CborUnmarshallerContext(bodyStream, false, context.ResponseData, false))
            {
                // Matching is ordinal and case-sensitive. A null code, or a spelling such as
                // "accessdeniedexception", passes every check and produces the generic
                // AmazonCloudWatchOmniException below.
                if (errorResponse.Code != null && errorResponse.Code.Equals("AccessDeniedException"))
                    return AccessDeniedExceptionUnmarshaller.Instance.Unmarshall(contextCopy, errorResponse);
                if (errorResponse.Code != null && errorResponse.Code.Equals("InternalServerException"))
                    return InternalServerExceptionUnmarshaller.Instance.Unmarshall(contextCopy, errorResponse);
                if (errorResponse.Code != null && errorResponse.Code.Equals("ThrottlingException"))
                    return ThrottlingExceptionUnmarshaller.Instance.Unmarshall(contextCopy, errorResponse);
                if (errorResponse.Code != null && errorResponse.Code.Equals("ValidationException"))
                    return ValidationExceptionUnmarshaller.Instance.Unmarshall(contextCopy, errorResponse);
            }
            return new AmazonCloudWatchOmniException(errorResponse.Message, errorResponse.InnerException,
                errorResponse.Type, errorResponse.Code, errorResponse.RequestId, errorResponse.StatusCode);
        }

        internal static ListTelemetryQuerySessionsResponseUnmarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static ListTelemetryQuerySessionsResponseUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }

        /// <summary>
        /// One instance is shared by all callers; it has no other fields and draws everything it
        /// needs from the context argument.
        /// </summary>
        private static ListTelemetryQuerySessionsResponseUnmarshaller _instance = new ListTelemetryQuerySessionsResponseUnmarshaller();
    }
}
