/*
 * Reads the reply to GetSamplingOperationResult into a response with error details, the nested
 * operation result and a request status, and maps error replies to typed exceptions. Unmarshall
 * walks the top-level object with a streaming reader and hands the nested result to
 * SampleOperationResultUnmarshaller. UnmarshallException parses the shared error fields from the
 * live stream, then re-reads the saved body bytes through a new context. An exception unmarshaller
 * chosen by error code can then parse the body from its start. The code list here has four names
 * and no ConflictException, so that code would reach the generic exception.
 */
using System;
using System.IO;
using System.Net;


using System.Text.Json;

using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;
using Amazon.Runtime.Documents;
using Amazon.Runtime.Documents.Internal.Transform;

using Amazon.SageMakerTrainingSessionRuntime.Model;
using Amazon.SageMakerTrainingSessionRuntime;

namespace Amazon.SageMakerTrainingSessionRuntime.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for GetSamplingOperationResult operation
    /// </summary>  
    public class GetSamplingOperationResultResponseUnmarshaller : JsonResponseUnmarshaller
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        /// <param name="context"></param>
        /// <returns></returns>
        public override AmazonWebServiceResponse Unmarshall(JsonUnmarshallerContext context)
        {
            GetSamplingOperationResultResponse response = new GetSamplingOperationResultResponse();

            var reader = new StreamingUtf8JsonReader(context.Stream, BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize ?? 4096, context.JsonMaxDepth);
            // The first read lands on the opening token, and the depth recorded next limits
            // matching to this object's own keys.
            context.Read(ref reader);
            int currentDepth = context.CurrentDepth;

            // The loop ends once the reader moves past the top-level object; unknown keys are
            // skipped without changing the response.
            while (context.ReadAtDepth(currentDepth, ref reader))
            {
                if (context.TestExpression("errorDetails", currentDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    // Error details are read as a plain string, separate from the exception path,
                    // because they arrive in a normal reply body.
                    response.ErrorDetails = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }

                if (context.TestExpression("operationResult", currentDepth, ref reader))
                {
                    var unmarshaller = SampleOperationResultUnmarshaller.Instance;
                    // The nested operation result is parsed by SampleOperationResultUnmarshaller
                    // starting at this value.
                    response.OperationResult = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }

                if (context.TestExpression("status", currentDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    // The raw string is converted to RequestStatus by an explicit cast before
                    // being stored.
                    response.Status = (RequestStatus)unmarshaller.Unmarshall(context, ref reader);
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
            var reader = new StreamingUtf8JsonReader(context.Stream, BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize ?? 4096, context.JsonMaxDepth);
            // This reader consumes the original stream to extract the code, message, type and
            // request id shared by error replies.
            ErrorResponse errorResponse = JsonErrorResponseUnmarshaller.GetInstance().Unmarshall(context, ref reader);
            errorResponse.InnerException = innerException;
            // The status code and the caught exception are attached so the typed exceptions and
            // the fallback all report them.
            errorResponse.StatusCode = statusCode;

            // The original stream can no longer be read from the start, so the saved body bytes
            // get a new MemoryStream, context and reader; both are disposed when the block exits,
            // even on an early return.
            using (var responseStream = new MemoryStream(context.GetResponseBodyBytes()))
            using (var context2 = new JsonUnmarshallerContext(responseStream, false, context.ResponseData))
            {
                var reader2 = new StreamingUtf8JsonReader(responseStream, BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize ?? 4096, context.JsonMaxDepth);

                // Codes are compared case-sensitively and in turn; a null code skips every branch
                // and reaches the fallback.
                if (errorResponse.Code != null && errorResponse.Code.Equals("InternalServerException"))
                {
                    return InternalServerExceptionUnmarshaller.Instance.Unmarshall(context2, errorResponse, ref reader2);
                }

                if (errorResponse.Code != null && errorResponse.Code.Equals("ResourceNotFoundException"))
                {
                    return ResourceNotFoundExceptionUnmarshaller.Instance.Unmarshall(context2, errorResponse, ref reader2);
                }

                if (errorResponse.Code != null && errorResponse.Code.Equals("ThrottlingException"))
                {
                    return ThrottlingExceptionUnmarshaller.Instance.Unmarshall(context2, errorResponse, ref reader2);
                }

                if (errorResponse.Code != null && errorResponse.Code.Equals("ValidationException"))
                {
                    // ValidationException is the last typed mapping; any other code leaves the
                    // block without a match.
                    return ValidationExceptionUnmarshaller.Instance.Unmarshall(context2, errorResponse, ref reader2);
                }

            }
            
            // Generic exception for unmatched codes, still carrying the message, type, code,
            // request id and status parsed above.
            return new AmazonSageMakerTrainingSessionRuntimeException(errorResponse.Message, errorResponse.InnerException,
                errorResponse.Type, errorResponse.Code, errorResponse.RequestId, errorResponse.StatusCode);
        }

        /// <summary>
        /// Created once when the type is initialized and returned by both GetInstance and Instance.
        /// </summary>
        private static GetSamplingOperationResultResponseUnmarshaller _instance = new GetSamplingOperationResultResponseUnmarshaller();        

        internal static GetSamplingOperationResultResponseUnmarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static GetSamplingOperationResultResponseUnmarshaller Instance => _instance;

    }
}
