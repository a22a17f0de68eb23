/*
 * Parses the CreateRegistryRecord response body into a CreateRegistryRecordResponse and maps error
 * responses onto typed exceptions. Unmarshall walks the top-level keys after reading the first
 * token, handing authorizationData to its own unmarshaller and reading recordArn and status as
 * strings. UnmarshallException first reads the generic error fields from the live stream. It then
 * replays the body bytes through a new stream, context and reader for the exception unmarshaller
 * chosen by the error Code. Seven codes are recognised, including ResourceNotFoundException, and
 * any other code gives an AmazonAgentRegistryControlException.
 */
using System;
using System.Net;
using System.IO;
using System.Text.Json;
using System.Collections.Generic;

using Amazon.AgentRegistryControl.Model;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;

namespace Amazon.AgentRegistryControl.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for CreateRegistryRecord operation
    /// </summary>  
    public class CreateRegistryRecordResponseUnmarshaller : JsonResponseUnmarshaller
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        public override AmazonWebServiceResponse Unmarshall(JsonUnmarshallerContext context)
        {
            CreateRegistryRecordResponse response = new CreateRegistryRecordResponse();
            // The reader's buffer size is the configured value, or 4096 when unset, and its depth
            // limit comes from the context.
            var reader = new StreamingUtf8JsonReader(context.Stream, BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize.GetValueOrDefault(4096), context.JsonMaxDepth);
            context.Read(ref reader);


            // The depth of the first token bounds the key loop, so only keys of the outer object
            // are matched. A repeated key keeps its last value.
            int targetDepth = context.CurrentDepth;
            while (context.ReadAtDepth(targetDepth, ref reader))
            {
                if (context.TestExpression("authorizationData", targetDepth, ref reader))
                {
                    // AuthorizationDataUnmarshaller consumes the nested object from the same
                    // reader before the loop moves on to the next key.
                    var unmarshaller = AuthorizationDataUnmarshaller.Instance;
                    response.AuthorizationData = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("recordArn", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    response.RecordArn = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("status", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    // The status string is cast to RegistryRecordStatus, while recordArn stays a
                    // plain string.
                    response.Status = (RegistryRecordStatus)unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
            }

            return response;
        }

        /// <summary>
        /// Unmarshaller error response from the service to the response class.
        /// </summary>  
        public override AmazonServiceException UnmarshallException(JsonUnmarshallerContext context, Exception innerException, HttpStatusCode statusCode)
        {
            // The first pass over the live stream yields the generic ErrorResponse, whose Code
            // drives the dispatch below.
            var buffer = new StreamingUtf8JsonReader(context.Stream, BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize.GetValueOrDefault(4096), context.JsonMaxDepth);
            ErrorResponse errorResponse = JsonErrorResponseUnmarshaller.GetInstance().Unmarshall(context, ref buffer);
            // The inner exception and status code are set before dispatch so that every typed
            // exception carries them.
            errorResponse.InnerException = innerException;
            errorResponse.StatusCode = statusCode;

            // The body bytes are copied into a fresh MemoryStream with its own context, because
            // the original stream was already read by the first pass.
            using (MemoryStream memoryStream = new MemoryStream(context.GetResponseBodyBytes()))
            using (var errorResponseContext = new JsonUnmarshallerContext(memoryStream, false, context.ResponseData, false))
            {
                var reader2 = new StreamingUtf8JsonReader(memoryStream, BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize.GetValueOrDefault(4096), context.JsonMaxDepth);
            // Matching is case-sensitive and ordinal. For example, a Code of
            // ResourceNotFoundException selects ResourceNotFoundExceptionUnmarshaller, and a null
            // Code matches nothing.
            if ("AccessDeniedException".Equals(errorResponse.Code))
            {
                return AccessDeniedExceptionUnmarshaller.Instance.Unmarshall(errorResponseContext, errorResponse, ref reader2);
            }
            if ("ConflictException".Equals(errorResponse.Code))
            {
                return ConflictExceptionUnmarshaller.Instance.Unmarshall(errorResponseContext, errorResponse, ref reader2);
            }
            if ("InternalServerException".Equals(errorResponse.Code))
            {
                return InternalServerExceptionUnmarshaller.Instance.Unmarshall(errorResponseContext, errorResponse, ref reader2);
            }
            if ("ResourceNotFoundException".Equals(errorResponse.Code))
            {
                return ResourceNotFoundExceptionUnmarshaller.Instance.Unmarshall(errorResponseContext, errorResponse, ref reader2);
            }
            if ("ServiceQuotaExceededException".Equals(errorResponse.Code))
            {
                return ServiceQuotaExceededExceptionUnmarshaller.Instance.Unmarshall(errorResponseContext, errorResponse, ref reader2);
            }
            if ("ThrottlingException".Equals(errorResponse.Code))
            {
                return ThrottlingExceptionUnmarshaller.Instance.Unmarshall(errorResponseContext, errorResponse, ref reader2);
            }
            if ("ValidationException".Equals(errorResponse.Code))
            {
                return ValidationExceptionUnmarshaller.Instance.Unmarshall(errorResponseContext, errorResponse, ref reader2);
            }
            }

            // An unrecognised or null Code ends here with the generic service exception, built
            // from the same ErrorResponse fields.
            return new AmazonAgentRegistryControlException(errorResponse.Message, errorResponse.InnerException, errorResponse.Type, errorResponse.Code, errorResponse.RequestId, errorResponse.StatusCode);
        }
                
        /// <summary>
        /// The shared instance is returned by both GetInstance and Instance.
        /// </summary>
        private static CreateRegistryRecordResponseUnmarshaller _instance = new CreateRegistryRecordResponseUnmarshaller();
        
        internal static CreateRegistryRecordResponseUnmarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static CreateRegistryRecordResponseUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
