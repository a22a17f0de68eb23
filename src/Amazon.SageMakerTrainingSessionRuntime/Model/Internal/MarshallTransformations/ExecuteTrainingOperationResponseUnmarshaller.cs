/*
 * Reads the JSON reply of ExecuteTrainingOperation into a response that holds the operation id,
 * and maps error replies to typed exceptions. Unmarshall walks the top-level object with a
 * streaming reader, keeping only operationId. UnmarshallException first parses the generic error
 * shape from the live stream. It then re-reads the saved body bytes through a fresh context and
 * reader, so the exception unmarshaller chosen by error code can parse the same body from its
 * start. A code that matches none of the listed names becomes a generic service exception.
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
    /// Response Unmarshaller for ExecuteTrainingOperation operation
    /// </summary>  
    public class ExecuteTrainingOperationResponseUnmarshaller : JsonResponseUnmarshaller
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        /// <param name="context"></param>
        /// <returns></returns>
        public override AmazonWebServiceResponse Unmarshall(JsonUnmarshallerContext context)
        {
            ExecuteTrainingOperationResponse response = new ExecuteTrainingOperationResponse();

            // The buffer size falls back to 4096 bytes when BELLATIAConfigs gives none; the depth limit
            // comes from the context.
            var reader = new StreamingUtf8JsonReader(context.Stream, BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize ?? 4096, context.JsonMaxDepth);
            // The first read moves onto the opening token, and its depth becomes the level whose
            // properties the loop visits, so keys inside nested values are not mistaken for
            // top-level ones.
            context.Read(ref reader);
            int currentDepth = context.CurrentDepth;

            // ReadAtDepth returns false once the reader leaves that level, ending the loop; any
            // key other than operationId is passed over without setting anything.
            while (context.ReadAtDepth(currentDepth, ref reader))
            {
                // On a name match the string unmarshaller consumes the value, and continue moves
                // straight on to the next key.
                if (context.TestExpression("operationId", currentDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    response.OperationId = unmarshaller.Unmarshall(context, ref reader);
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
            // This first reader consumes the original stream to pull out the code, message, type
            // and request id that the error replies share.
            ErrorResponse errorResponse = JsonErrorResponseUnmarshaller.GetInstance().Unmarshall(context, ref reader);
            // The caught exception and HTTP status are stored on the error response so every
            // exception built below, the fallback included, carries them.
            errorResponse.InnerException = innerException;
            errorResponse.StatusCode = statusCode;

            // The original stream is already consumed, so the saved body bytes are wrapped in a
            // new MemoryStream and context for the typed unmarshallers; both are disposed when the
            // block exits, including on an early return.
            using (var responseStream = new MemoryStream(context.GetResponseBodyBytes()))
            using (var context2 = new JsonUnmarshallerContext(responseStream, false, context.ResponseData))
            {
                var reader2 = new StreamingUtf8JsonReader(responseStream, BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize ?? 4096, context.JsonMaxDepth);

                // Codes are compared with case-sensitive string Equals against five names in turn;
                // a null code or any other name falls through to the generic exception below.
                if (errorResponse.Code != null && errorResponse.Code.Equals("ConflictException"))
                {
                    return ConflictExceptionUnmarshaller.Instance.Unmarshall(context2, errorResponse, ref reader2);
                }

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
                    return ValidationExceptionUnmarshaller.Instance.Unmarshall(context2, errorResponse, ref reader2);
                }

            }
            
            // Fallback for codes with no typed exception, built from the generic fields so the
            // message, code, request id and status are still exposed to the caller.
            return new AmazonSageMakerTrainingSessionRuntimeException(errorResponse.Message, errorResponse.InnerException,
                errorResponse.Type, errorResponse.Code, errorResponse.RequestId, errorResponse.StatusCode);
        }

        /// <summary>
        /// Created once when the type is initialized and returned by both GetInstance and Instance.
        /// </summary>
        private static ExecuteTrainingOperationResponseUnmarshaller _instance = new ExecuteTrainingOperationResponseUnmarshaller();        

        internal static ExecuteTrainingOperationResponseUnmarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static ExecuteTrainingOperationResponseUnmarshaller Instance => _instance;

    }
}
