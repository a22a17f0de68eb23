using System.Net;
using System.Text.Json;
using Amazon.Runtime.Internal.Util;

namespace Amazon.Runtime.Internal.Transform
{
    /// <summary>
    /// Reads the code, message and request id of a JSON error answer. The code comes from the
    /// error-type header, else the body's "__type" (after any '#', before any ':'), else its "code"; the
    /// message from "message" or "Message".
    /// </summary>
    public class JsonErrorResponseUnmarshaller
    {
        /// <summary>The header that may carry the error code, as "Code:detail".</summary>
        public const string ErrorTypeHeader = "x-amzn-ErrorType";

        /// <summary>The header that carries the request id.</summary>
        public const string RequestIdHeader = "x-amzn-RequestId";

        private static readonly JsonErrorResponseUnmarshaller instance = new JsonErrorResponseUnmarshaller();

        /// <summary>Gets the singleton.</summary>
        public static JsonErrorResponseUnmarshaller GetInstance()
        {
            return instance;
        }

        /// <summary>
        /// Reads the error from the body the reader stands at the start of, and the headers.
        /// </summary>
        public ErrorResponse Unmarshall(JsonUnmarshallerContext context, ref StreamingUtf8JsonReader reader)
        {
            string type = null, code = null, message = null;
            try
            {
                if (context.Read(ref reader) && context.CurrentTokenType == JsonTokenType.StartObject)
                {
                    int depth = context.CurrentDepth;
                    while (context.ReadAtDepth(depth, ref reader))
                    {
                        if (context.TestExpression("__type", depth, ref reader))
                            type = StringUnmarshaller.Instance.Unmarshall(context, ref reader);
                        else if (context.TestExpression("code", depth, ref reader) || context.TestExpression("Code", depth, ref reader))
                            code = StringUnmarshaller.Instance.Unmarshall(context, ref reader);
                        else if (context.TestExpression("message", depth, ref reader) || context.TestExpression("Message", depth, ref reader))
                            message = StringUnmarshaller.Instance.Unmarshall(context, ref reader);
                    }
                }
            }
            catch (JsonException)
            {
                // A body that is not JSON leaves the code to the headers.
            }

            var data = context.ResponseData;
            string header = HeaderCode(data);
            if (!string.IsNullOrEmpty(header))
                code = header;
            else if (!string.IsNullOrEmpty(type))
                code = type.Substring(type.LastIndexOf('#') + 1).Split(':')[0];
            return FromAnswer(code, message, data);
        }

        /// <summary>
        /// The code the error-type header gives (the part before any ':'), or null.
        /// </summary>
        internal static string HeaderCode(IWebResponseData data)
        {
            string header = data != null && data.IsHeaderPresent(ErrorTypeHeader) ? data.GetHeaderValue(ErrorTypeHeader) : null;
            return string.IsNullOrEmpty(header) ? null : header.Split(':')[0];
        }

        /// <summary>
        /// The error with its code and message, the request id header, and the status and the side
        /// it blames (5xx the service, 4xx the caller).
        /// </summary>
        internal static ErrorResponse FromAnswer(string code, string message, IWebResponseData data)
        {
            var status = data != null ? (int)data.StatusCode : 0;
            return new ErrorResponse
            {
                Code = code,
                Message = message,
                RequestId = data != null && data.IsHeaderPresent(RequestIdHeader) ? data.GetHeaderValue(RequestIdHeader) : null,
                Type = status >= 500 ? ErrorType.Receiver : status >= 400 ? ErrorType.Sender : ErrorType.Unknown,
                StatusCode = (HttpStatusCode)status
            };
        }
    }
}
