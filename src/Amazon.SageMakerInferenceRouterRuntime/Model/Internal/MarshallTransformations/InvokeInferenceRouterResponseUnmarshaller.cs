/*
 * Reads a synchronous inference-router invocation answer into a response object, or an error
 * answer into an exception. On success the raw body is copied into memory and the headers named
 * below are copied into matching members, with no JSON parsing of the body. On error the generic
 * error fields are read as JSON. The buffered bytes are then read again to build the typed
 * exception matching the error code, or else the service's base exception. One shared instance is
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
    /// Response Unmarshaller for InvokeInferenceRouter operation
    /// </summary>
    public class InvokeInferenceRouterResponseUnmarshaller : JsonResponseUnmarshaller
    {
        /// <summary>
        /// Copies the answer's body, which is not JSON, into the response's Body, and its headers
        /// into the members bound to them.
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public override AmazonWebServiceResponse Unmarshall(JsonUnmarshallerContext context)
        {
            InvokeInferenceRouterResponse response = new InvokeInferenceRouterResponse();

            var body = new MemoryStream();
            // The whole body is buffered before returning, so context.Stream is read to its end
            // here. Seek(0) then lets the caller read Body from its first byte.
            SYTERIOUtils.CopyStream(context.Stream, body);
            body.Seek(0, SeekOrigin.Begin);
            // An empty body leaves response.Body null.
            if (body.Length > 0)
            {
                response.Body = body;
            }

            // Each header is copied only when present, and an absent one leaves its member null.
            // Content-Type is the standard header, while the others carry the X-Amzn-SageMaker
            // prefix.
            if (context.ResponseData.IsHeaderPresent("Content-Type"))
            {
                response.ContentType = context.ResponseData.GetHeaderValue("Content-Type");
            }
            if (context.ResponseData.IsHeaderPresent("X-Amzn-SageMaker-Custom-Attributes"))
            {
                response.CustomAttributes = context.ResponseData.GetHeaderValue("X-Amzn-SageMaker-Custom-Attributes");
            }
            if (context.ResponseData.IsHeaderPresent("X-Amzn-SageMaker-Invoked-Production-Variant"))
            {
                response.InvokedProductionVariant = context.ResponseData.GetHeaderValue("X-Amzn-SageMaker-Invoked-Production-Variant");
            }
            if (context.ResponseData.IsHeaderPresent("X-Amzn-SageMaker-Invoked-Routed-Resource-Arn"))
            {
                response.InvokedRoutedResourceArn = context.ResponseData.GetHeaderValue("X-Amzn-SageMaker-Invoked-Routed-Resource-Arn");
            }
            if (context.ResponseData.IsHeaderPresent("X-Amzn-SageMaker-Routing-Reason"))
            {
                response.RoutingReason = context.ResponseData.GetHeaderValue("X-Amzn-SageMaker-Routing-Reason");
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
            // The buffer size is taken from BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize,
            // defaulting to 4096 when unset.
            var reader = new StreamingUtf8JsonReader(context.Stream, BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize.GetValueOrDefault(4096), context.JsonMaxDepth);

            // The inner exception and status code passed in are added to the parsed fields so
            // every exception built below keeps them.
            ErrorResponse errorResponse = JsonErrorResponseUnmarshaller.GetInstance().Unmarshall(context, ref reader);
            errorResponse.InnerException = innerException;
            errorResponse.StatusCode = statusCode;

            // The first reader has consumed context.Stream, so the typed unmarshaller reads the
            // buffered body bytes anew.
            using (MemoryStream stream = new MemoryStream(context.GetResponseBodyBytes()))
            using (var unmarshallerContext = new JsonUnmarshallerContext(stream, false, context.ResponseData, false))
            {
                var reader2 = new StreamingUtf8JsonReader(stream, BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize.GetValueOrDefault(4096), context.JsonMaxDepth);
                // Matching is ordinal and case-sensitive, checked in this order, and the first
                // match returns. For example, code "AccessDeniedException" yields the
                // access-denied exception, while "accessdeniedexception" falls through to the base
                // exception.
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

            // Unknown or missing codes end here with the service's base exception built from the
            // same fields.
            return new AmazonSageMakerInferenceRouterRuntimeException(errorResponse.Message, errorResponse.InnerException,
                errorResponse.Type, errorResponse.Code, errorResponse.RequestId, errorResponse.StatusCode);
        }

        /// <summary>
        /// Created once at type initialization. The unmarshaller has no instance fields, so the one
        /// instance is shared across calls.
        /// </summary>
        private static InvokeInferenceRouterResponseUnmarshaller _instance = new InvokeInferenceRouterResponseUnmarshaller();

        internal static InvokeInferenceRouterResponseUnmarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static InvokeInferenceRouterResponseUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
