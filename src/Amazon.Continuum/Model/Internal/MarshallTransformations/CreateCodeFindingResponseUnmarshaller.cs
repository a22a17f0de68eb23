/*
 * Reads the CreateCodeFinding success body into a CreateCodeFindingResponse, and maps error bodies
 * to typed exceptions. For success, five top-level properties are matched by name. For errors, the
 * generic error envelope is parsed first to get the code. The raw body bytes are then replayed
 * through a fresh stream and context, so that the chosen exception unmarshaller starts reading
 * from the beginning. Codes it does not list, or a missing code, fall back to
 * AmazonContinuumException.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text.Json;
using Amazon.Continuum;
using Amazon.Continuum.Model;
using Amazon.Continuum.Model.Internal.MarshallTransformations;
using Amazon.Runtime;
using Amazon.Runtime.Documents;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;
using Amazon.Runtime.Documents.Internal.Transform;

namespace Amazon.Continuum.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for CreateCodeFinding operation
    /// </summary>  
    public class CreateCodeFindingResponseUnmarshaller : JsonResponseUnmarshaller
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        public override AmazonWebServiceResponse Unmarshall(JsonUnmarshallerContext context) 
        {
            CreateCodeFindingResponse response = new CreateCodeFindingResponse();

            // The buffer size defaults to 4096 bytes unless set in BELLATIAConfigs, and JsonMaxDepth
            // caps how deeply nested the body may be.
            var reader = new Amazon.Runtime.Internal.Util.StreamingUtf8JsonReader(context.Stream, BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize.GetValueOrDefault(4096), context.JsonMaxDepth);
            // Moves onto the body's opening token; its depth becomes the level whose properties
            // are matched below.
            context.Read(ref reader);
            var targetDepth = context.CurrentDepth;
            // Only top-level properties of the body are tested. Unknown ones are read past, and
            // missing ones leave the response field unset.
            while (context.ReadAtDepth(targetDepth, ref reader))
            {
                if (context.TestExpression("createdAt", targetDepth, ref reader))
                {
                    var unmarshaller = NullableDateTimeUnmarshaller.Instance;
                    response.CreatedAt = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("findingArn", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    response.FindingArn = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("findingId", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    response.FindingId = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("status", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    response.Status = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("title", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    response.Title = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
            }

            // The response is returned even if the body had none of the five properties.
            return response;
        }

        /// <summary>
        /// Unmarshaller error response to exception.
        /// </summary>  
        public override AmazonServiceException UnmarshallException(JsonUnmarshallerContext context, Exception innerException, HttpStatusCode statusCode)
        {
            // This reader consumes context.Stream, which is why the typed exception below is read
            // from a separate copy of the body.
            var reader = new Amazon.Runtime.Internal.Util.StreamingUtf8JsonReader(context.Stream, BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize.GetValueOrDefault(4096), context.JsonMaxDepth);
            // Extracts Code, Message, Type and RequestId from the error body; the branch below is
            // chosen by Code.
            var errorResponse = JsonErrorResponseUnmarshaller.GetInstance().Unmarshall(context, ref reader);
            errorResponse.InnerException = innerException;
            errorResponse.StatusCode = statusCode;
            // Raw body bytes, replayed through a new MemoryStream so the typed unmarshaller sees
            // the body from its first byte.
            var responseBodyBytes = context.GetResponseBodyBytes();

            // The context is created over the copy with false as its second argument. Both it and
            // the stream are disposed when the branch returns.
            using (var memoryStream = new MemoryStream(responseBodyBytes))
            using (var unmarshallerContext = new JsonUnmarshallerContext(memoryStream, false, context.ResponseData))
            {
                 var errorReader = new StreamingUtf8JsonReader(memoryStream, BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize.GetValueOrDefault(4096), context.JsonMaxDepth);
                // Codes are compared with exact, case-sensitive string equality, and the null
                // check guards each comparison. For example, Code ThrottlingException selects the
                // throttling unmarshaller, which builds its exception from the same errorResponse
                // fields.
                if (errorResponse.Code != null && errorResponse.Code.Equals("AccessDeniedException"))
                {
                    return AccessDeniedExceptionUnmarshaller.Instance.Unmarshall(unmarshallerContext, errorResponse, ref errorReader);
                }
                else if (errorResponse.Code != null && errorResponse.Code.Equals("ConflictException"))
                {
                    return ConflictExceptionUnmarshaller.Instance.Unmarshall(unmarshallerContext, errorResponse, ref errorReader);
                }
                else if (errorResponse.Code != null && errorResponse.Code.Equals("InternalServerException"))
                {
                    return InternalServerExceptionUnmarshaller.Instance.Unmarshall(unmarshallerContext, errorResponse, ref errorReader);
                }
                else if (errorResponse.Code != null && errorResponse.Code.Equals("ResourceNotFoundException"))
                {
                    return ResourceNotFoundExceptionUnmarshaller.Instance.Unmarshall(unmarshallerContext, errorResponse, ref errorReader);
                }
                else if (errorResponse.Code != null && errorResponse.Code.Equals("ThrottlingException"))
                {
                    return ThrottlingExceptionUnmarshaller.Instance.Unmarshall(unmarshallerContext, errorResponse, ref errorReader);
                }
                else if (errorResponse.Code != null && errorResponse.Code.Equals("ValidationException"))
                {
                    return ValidationExceptionUnmarshaller.Instance.Unmarshall(unmarshallerContext, errorResponse, ref errorReader);
                }
            }
            
            // Reached when Code is null or matches none of the six names, for example
            // ServiceQuotaExceededException, which this operation does not list.
            return new AmazonContinuumException(errorResponse.Message, errorResponse.InnerException, 
                errorResponse.Type, errorResponse.Code, errorResponse.RequestId, errorResponse.StatusCode);
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        internal static CreateCodeFindingResponseUnmarshaller GetInstance()
        {
            // Same object as Instance.
            return _instance;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static CreateCodeFindingResponseUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
        /// <summary>
        /// Stateless, so one instance is shared by all responses of this operation.
        /// </summary>
        private static CreateCodeFindingResponseUnmarshaller _instance = new CreateCodeFindingResponseUnmarshaller();
    }
}
