using System.Net;
using System.Xml;

namespace Amazon.Runtime.Internal.Transform
{
    /// <summary>
    /// Reads the code, message, type and request id of an XML error answer. They are the Code,
    /// Message and Type children of an Error element, wherever it stands (e.g.
    /// Response/Errors/Error or ErrorResponse/Error), and a RequestId or RequestID element. Without
    /// a Type the status decides: 5xx is the receiver's fault, 4xx the sender's.
    /// </summary>
    public class XmlErrorResponseUnmarshaller
    {
        private static readonly XmlErrorResponseUnmarshaller instance = new XmlErrorResponseUnmarshaller();

        /// <summary>Gets the singleton.</summary>
        public static XmlErrorResponseUnmarshaller GetInstance()
        {
            return instance;
        }

        /// <summary>
        /// Reads the error from the body the context stands at the start of.
        /// </summary>
        public ErrorResponse Unmarshall(XmlUnmarshallerContext context)
        {
            string type = null, code = null, message = null, requestId = null;
            try
            {
                while (context.Read())
                {
                    if (!context.IsStartElement)
                        continue;
                    int parentDepth = context.CurrentDepth - 1;
                    if (context.TestExpression("Error/Code", parentDepth))
                        code = StringUnmarshaller.Instance.Unmarshall(context);
                    else if (context.TestExpression("Error/Message", parentDepth))
                        message = StringUnmarshaller.Instance.Unmarshall(context);
                    else if (context.TestExpression("Error/Type", parentDepth))
                        type = StringUnmarshaller.Instance.Unmarshall(context);
                    else if (context.TestExpression("RequestId", context.CurrentDepth) || context.TestExpression("RequestID", context.CurrentDepth))
                        requestId = StringUnmarshaller.Instance.Unmarshall(context);
                }
            }
            catch (XmlException)
            {
                // A body that is not XML leaves the error's fields unset.
            }

            var status = context.ResponseData != null ? (int)context.ResponseData.StatusCode : 0;
            var errorType = type == "Sender" ? ErrorType.Sender : type == "Receiver" ? ErrorType.Receiver
                : status >= 500 ? ErrorType.Receiver : status >= 400 ? ErrorType.Sender : ErrorType.Unknown;
            return new ErrorResponse
            {
                Code = code,
                Message = message,
                RequestId = requestId,
                Type = errorType,
                StatusCode = (HttpStatusCode)status
            };
        }
    }
}
