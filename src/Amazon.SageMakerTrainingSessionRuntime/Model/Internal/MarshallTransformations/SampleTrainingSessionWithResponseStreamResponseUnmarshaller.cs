/*
 * Turns the streaming sample operation's HTTP response into a
 * SampleTrainingSessionWithResponseStreamResponse. It hands over the live response stream as Body
 * rather than buffering it, and copies the Content-Type header when present. HasStreamingProperty
 * reports true to match this. Error responses follow the same path as the non-streaming
 * unmarshaller: generic fields are read first, then the saved body bytes are reread for the
 * unmarshaller chosen by error code, with the service's base exception as the fallback.
 */
using System;
using System.IO;
using System.Net;

using Amazon.Util;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;

namespace Amazon.SageMakerTrainingSessionRuntime.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for SampleWithResponseStream operation
    /// </summary>

    [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "Let's keep the parameters even when they're not currently used because these methods are referenced through reflection by the SDK.")]
    public class SampleTrainingSessionWithResponseStreamResponseUnmarshaller : JsonResponseUnmarshaller
    {
        public override AmazonWebServiceResponse Unmarshall(JsonUnmarshallerContext context)
        {
            SampleTrainingSessionWithResponseStreamResponse response = new SampleTrainingSessionWithResponseStreamResponse();

            // Unlike the non-streaming unmarshaller, nothing is copied, length-checked or rewound
            // here. Body is context.Stream itself, so it is assigned even when the stream holds no
            // data.
            response.Body = context.Stream;

            // Content-Type is copied only when the header exists; otherwise ContentType keeps its
            // default.
            if (context.ResponseData.IsHeaderPresent("Content-Type"))
            {
                response.ContentType = context.ResponseData.GetHeaderValue("Content-Type");
            }

            return response;
        }

        public override AmazonServiceException UnmarshallException(JsonUnmarshallerContext context, Exception innerException, HttpStatusCode statusCode) 
        {
            // A buffer size of 4096 is used when the configured size is null.
            var reader = new Amazon.Runtime.Internal.Util.StreamingUtf8JsonReader(context.Stream, BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize ?? 4096, context.JsonMaxDepth);
            ErrorResponse errorResponse = Amazon.Runtime.Internal.Transform.JsonErrorResponseUnmarshaller.GetInstance().Unmarshall(context, ref reader);
            errorResponse.InnerException = innerException;
            errorResponse.StatusCode = statusCode;

            // context.Stream has already been read by the first reader, so the body bytes are
            // wrapped in a new MemoryStream with their own context. This lets the matched
            // unmarshaller parse from the first byte.
            using (var memStream = new MemoryStream(context.GetResponseBodyBytes()))
            using (var responseContext = new JsonUnmarshallerContext(memStream, false, context.ResponseData))
            {

                // Codes are matched ordinally and with case sensitivity, and at most one branch
                // runs because each one returns.
                if (string.Equals(errorResponse.Code, "ConflictException"))
                {
                    var responseReader = new Amazon.Runtime.Internal.Util.StreamingUtf8JsonReader(memStream, BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize ?? 4096, context.JsonMaxDepth);
                    return ConflictExceptionUnmarshaller.Instance.Unmarshall(responseContext, errorResponse, ref responseReader);
                }

                if (string.Equals(errorResponse.Code, "InternalServerException"))
                {
                    var responseReader = new Amazon.Runtime.Internal.Util.StreamingUtf8JsonReader(memStream, BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize ?? 4096, context.JsonMaxDepth);
                    return InternalServerExceptionUnmarshaller.Instance.Unmarshall(responseContext, errorResponse, ref responseReader);
                }

                if (string.Equals(errorResponse.Code, "ResourceNotFoundException"))
                {
                    var responseReader = new Amazon.Runtime.Internal.Util.StreamingUtf8JsonReader(memStream, BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize ?? 4096, context.JsonMaxDepth);
                    return ResourceNotFoundExceptionUnmarshaller.Instance.Unmarshall(responseContext, errorResponse, ref responseReader);
                }

                if (string.Equals(errorResponse.Code, "ThrottlingException"))
                {
                    var responseReader = new Amazon.Runtime.Internal.Util.StreamingUtf8JsonReader(memStream, BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize ?? 4096, context.JsonMaxDepth);
                    return ThrottlingExceptionUnmarshaller.Instance.Unmarshall(responseContext, errorResponse, ref responseReader);
                }

                if (string.Equals(errorResponse.Code, "ValidationException"))
                {
                    var responseReader = new Amazon.Runtime.Internal.Util.StreamingUtf8JsonReader(memStream, BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize ?? 4096, context.JsonMaxDepth);
                    return ValidationExceptionUnmarshaller.Instance.Unmarshall(responseContext, errorResponse, ref responseReader);
                }
            }

            // Any unmatched code, including null, ends here with a general service exception built
            // from the parsed fields.
            return new AmazonSageMakerTrainingSessionRuntimeException(errorResponse.Message, errorResponse.InnerException, errorResponse.Type,
                errorResponse.Code, errorResponse.RequestId, errorResponse.StatusCode);
        }

        /// <summary>
        /// Indicates if the Stream property is used for returning data streams directly.
        /// </summary>
        public override bool HasStreamingProperty
        {
            // This returns true because Body above is the response stream itself rather than a
            // buffered copy.
            get { return true; }
        }

        private static SampleTrainingSessionWithResponseStreamResponseUnmarshaller _instance = new SampleTrainingSessionWithResponseStreamResponseUnmarshaller();        

        internal static SampleTrainingSessionWithResponseStreamResponseUnmarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static SampleTrainingSessionWithResponseStreamResponseUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
