using System;
using System.Formats.Cbor;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;

namespace Amazon.Extensions.CborProtocol.Internal.Transform
{
    /// <summary>
    /// Reads the code, message and request id of a CBOR error answer. The code comes from the
    /// body's "__type" (the part after any '#'), else from the error-type header (the part before
    /// any ':'); the message from "message" or "Message".
    /// </summary>
    public class CborErrorResponseUnmarshaller
    {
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

            string code = !string.IsNullOrEmpty(type) ? type.Substring(type.LastIndexOf('#') + 1)
                : JsonErrorResponseUnmarshaller.HeaderCode(context.ResponseData);
            return JsonErrorResponseUnmarshaller.FromAnswer(code, message, context.ResponseData);
        }
    }
}
