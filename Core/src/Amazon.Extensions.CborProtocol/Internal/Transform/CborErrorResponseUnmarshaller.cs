using System;
using System.Formats.Cbor;
using System.Net;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.Extensions.CborProtocol.Internal.Transform
{
    /// <summary>
    /// Reads the code, message and request id of a CBOR error answer. The code comes from the
    /// body's "__type" (the part after any '#'), else from the error-type header (the part before
    /// any ':'); the message from "message" or "Message".
    /// </summary>
    public class CborErrorResponseUnmarshaller
    {
        /// <summary>The header that may carry the error code, as "Code:detail".</summary>
        public const string ErrorTypeHeader = "x-amzn-ErrorType";

        /// <summary>The header that carries the request id.</summary>
        public const string RequestIdHeader = "x-amzn-RequestId";

        private static readonly CborErrorResponseUnmarshaller instance = new CborErrorResponseUnmarshaller();

        /// <summary>Gets the singleton.</summary>
        public static CborErrorResponseUnmarshaller GetInstance()
        {
            return instance;
        }

        /// <summary>
        /// Reads the error from the body the context's reader stands at the start of, and the
        /// headers.
        /// </summary>
        public ErrorResponse Unmarshall(CborUnmarshallerContext context)
        {
            string type = null, message = null;
            try
            {
                var reader = context.Reader;
                if (!context.IsEmptyResponse && reader.PeekState() == CborReaderState.StartMap)
                {
                    reader.ReadStartMap();
                    while (reader.PeekState() != CborReaderState.EndMap)
                    {
                        switch (reader.ReadTextString())
                        {
                            case "__type":
                                type = CborStringUnmarshaller.Instance.Unmarshall(context);
                                break;
                            case "message":
                            case "Message":
                                message = CborStringUnmarshaller.Instance.Unmarshall(context);
                                break;
                            default:
                                reader.SkipValue();
                                break;
                        }
                    }
                    reader.ReadEndMap();
                }
            }
            catch (Exception e) when (e is CborContentException || e is InvalidOperationException)
            {
                // A body that is not a CBOR map of the expected kinds leaves the code to the headers.
            }

            var data = context.ResponseData;
            string code = null;
            string header = data != null && data.IsHeaderPresent(ErrorTypeHeader) ? data.GetHeaderValue(ErrorTypeHeader) : null;
            if (!string.IsNullOrEmpty(type))
                code = type.Substring(type.LastIndexOf('#') + 1);
            else if (!string.IsNullOrEmpty(header))
                code = header.Split(':')[0];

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
