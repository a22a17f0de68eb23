/*
 * Reads the JSON answer of an asynchronous inference-router invocation into a response object, or
 * turns an error answer into an exception. On success a streaming reader walks the top-level
 * object once and copies the three string members it recognizes. On error it first reads the
 * generic error fields, then rereads the buffered body to build a typed exception chosen by error
 * code. If no code matches, it falls back to the service's base exception. One shared instance is
 * created once and returned by GetInstance and Instance.
 */
using System;
using System.IO;
using System.Net;

using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;
using Amazon.Util;

namespace Amazon.SageMakerInferenceRouterRuntime.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for InvokeInferenceRouterAsync operation
    /// </summary>
    public class InvokeInferenceRouterAsyncResponseUnmarshaller : JsonResponseUnmarshaller
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public override AmazonWebServiceResponse Unmarshall(JsonUnmarshallerContext context)
        {
            InvokeInferenceRouterAsyncResponse response = new InvokeInferenceRouterAsyncResponse();
            // The reader's buffer size comes from
            // BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize, or 4096 bytes when that is unset.
            var reader = new StreamingUtf8JsonReader(context.Stream, BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize.GetValueOrDefault(4096), context.JsonMaxDepth);

            // The first Read moves onto the opening token, so currentDepth is the depth of the
            // top-level object and the loop below sees only its direct properties.
            context.Read(ref reader);
            int currentDepth = context.CurrentDepth;
            // Keys matching none of the three names are passed over, and keys that never appear
            // leave their member null. For example, {"InferenceId":"a1","OutputLocation":"out"}
            // sets two members and leaves FailureLocation null. Each continue skips the remaining
            // name tests for a key already handled.
            while (context.ReadAtDepth(currentDepth, ref reader))
            {
                if (context.TestExpression("FailureLocation", targetDepth: currentDepth, reader: ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    response.FailureLocation = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("InferenceId", targetDepth: currentDepth, reader: ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    response.InferenceId = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("OutputLocation", targetDepth: currentDepth, reader: ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    response.OutputLocation = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
            }

            return response;
        }

        /// <summary>
        /// Unmarshaller error response to exception.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="innerException"></param>
        /// <param name="statusCode"></param>
        /// <returns></returns>
        public override AmazonServiceException UnmarshallException(JsonUnmarshallerContext context, Exception innerException, HttpStatusCode statusCode)
        {
            var reader = new StreamingUtf8JsonReader(context.Stream, BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize.GetValueOrDefault(4096), context.JsonMaxDepth);

            // This yields the code, message, type and request id. The inner exception and status
            // code are then added from the arguments, so every exception built below carries them.
            ErrorResponse errorResponse = JsonErrorResponseUnmarshaller.GetInstance().Unmarshall(context, ref reader);
            errorResponse.InnerException = innerException;
            errorResponse.StatusCode = statusCode;

            // The first reader has consumed context.Stream, so the typed unmarshaller reads the
            // buffered body bytes anew.
            using (MemoryStream stream = new MemoryStream(context.GetResponseBodyBytes()))
            using (var unmarshallerContext = new JsonUnmarshallerContext(stream, false, context.ResponseData, false))
            {
                var reader2 = new StreamingUtf8JsonReader(stream, BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize.GetValueOrDefault(4096), context.JsonMaxDepth);
                // Codes are compared ordinally, so case must match exactly. The first match
                // returns, and the using blocks still dispose the stream and context.
                if (string.Equals(errorResponse.Code, "AccessDeniedException", StringComparison.Ordinal))
                {
                    return AccessDeniedExceptionUnmarshaller.Instance.Unmarshall(unmarshallerContext, errorResponse, ref reader2);
                }
                if (string.Equals(errorResponse.Code, "InternalDependencyException", StringComparison.Ordinal))
                {
                    return InternalDependencyExceptionUnmarshaller.Instance.Unmarshall(unmarshallerContext, errorResponse, ref reader2);
                }
                if (string.Equals(errorResponse.Code, "InternalFailureException", StringComparison.Ordinal))
                {
                    return InternalFailureExceptionUnmarshaller.Instance.Unmarshall(unmarshallerContext, errorResponse, ref reader2);
                }
            }

            // Any other code, or none, gives the service's base exception with the same fields.
            return new AmazonSageMakerInferenceRouterRuntimeException(errorResponse.Message, errorResponse.InnerException,
                errorResponse.Type, errorResponse.Code, errorResponse.RequestId, errorResponse.StatusCode);
        }

        private static InvokeInferenceRouterAsyncResponseUnmarshaller _instance = new InvokeInferenceRouterAsyncResponseUnmarshaller();

        internal static InvokeInferenceRouterAsyncResponseUnmarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static InvokeInferenceRouterAsyncResponseUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
