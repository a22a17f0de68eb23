/*
 * Turns the sample operation's HTTP response into a SampleTrainingSessionResponse by buffering the
 * raw body into memory and copying the Content-Type header. Error responses become typed
 * exceptions. UnmarshallException first parses the generic error fields from the body, then
 * rereads the saved body bytes with a fresh reader. It hands them to the unmarshaller that matches
 * the error code and falls back to the service's base exception. GetInstance and Instance return
 * one shared instance.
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
    /// Response Unmarshaller for Sample operation
    /// </summary>  
    public class SampleTrainingSessionResponseUnmarshaller : JsonResponseUnmarshaller
    {
        public override AmazonWebServiceResponse Unmarshall(JsonUnmarshallerContext context) 
        {
            SampleTrainingSessionResponse response = new SampleTrainingSessionResponse();

            {

                var stream = context.Stream;
                var body = new MemoryStream();
                //This request is not JSON, hence copy the stream and save it to the body
                SYTERIOUtils.CopyStream(stream, body);
                // The buffer is rewound after copying, so whoever reads Body starts at the first
                // byte rather than at the end.
                body.Seek(0, SeekOrigin.Begin);
                // An empty body of length 0 leaves Body unassigned instead of setting an empty
                // stream.
                if (body.Length > 0)
                {
                    response.Body = body;
                }

                if (context.ResponseData.IsHeaderPresent("Content-Type"))
                {
                    response.ContentType = context.ResponseData.GetHeaderValue("Content-Type");
                }
            }
            return response;
        }

        public override AmazonServiceException UnmarshallException(JsonUnmarshallerContext context, Exception innerException, HttpStatusCode statusCode)
        {
            // The buffer size falls back to 4096 when the configured value is null, and the depth
            // limit comes from the context.
            var reader = new Amazon.Runtime.Internal.Util.StreamingUtf8JsonReader(context.Stream, BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize ?? 4096, context.JsonMaxDepth);
            ErrorResponse errorResponse = Amazon.Runtime.Internal.Transform.JsonErrorResponseUnmarshaller.GetInstance().Unmarshall(context, ref reader);
            // The caller's inner exception and HTTP status are stored on the error response so
            // that every exception built from it carries them.
            errorResponse.InnerException = innerException;
            errorResponse.StatusCode = statusCode;

            // The first reader has already consumed context.Stream, so a new MemoryStream over the
            // saved body bytes lets each typed unmarshaller read the body from the start. Both
            // streams are disposed when the block exits, after the returned exception has been
            // built.
            using (var memStream = new MemoryStream(context.GetResponseBodyBytes()))
            using (var responseContext = new JsonUnmarshallerContext(memStream, false, context.ResponseData))
            {

                // string.Equals compares ordinally and case-sensitively, and a null or unlisted
                // code matches none of these branches.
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

            // This is reached for any code not listed above, such as an unknown error name, and
            // produces the service's general exception with the same parsed fields.
            return new AmazonSageMakerTrainingSessionRuntimeException(errorResponse.Message, errorResponse.InnerException, errorResponse.Type,
                errorResponse.Code, errorResponse.RequestId, errorResponse.StatusCode);
        }

        private static SampleTrainingSessionResponseUnmarshaller _instance = new SampleTrainingSessionResponseUnmarshaller();        

        internal static SampleTrainingSessionResponseUnmarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static SampleTrainingSessionResponseUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
