/*
 * Turns a PutResourcePolicy HTTP response into either a PutResourcePolicyResponse or a service
 * exception. On success, it streams the JSON body and copies arn, policy and revisionId into the
 * response. On error, it first reads the generic error fields from the stream. It then re-reads
 * the buffered body in a fresh context, so the exception unmarshaller matching the error code can
 * pick up fields specific to that error. Codes it does not recognize fall back to a general
 * AmazonContinuumException.
 */
using System;
using System.IO;
using System.Text.Json;
using System.Text.Json.Serialization;   
using System.Net;

using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;
using Amazon.Continuum.Model;
using Amazon.Continuum.Model.Internal.MarshallTransformations;

namespace Amazon.Continuum.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for PutResourcePolicy operation
    /// </summary>  
    public class PutResourcePolicyResponseUnmarshaller : JsonResponseUnmarshaller
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        public override AmazonWebServiceResponse Unmarshall(JsonUnmarshallerContext context) 
        {
            PutResourcePolicyResponse response = new PutResourcePolicyResponse();

            // The buffer size comes from BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize, or is
            // 4096 bytes when that setting is null. The maximum nesting depth comes from the
            // context.
            var reader = new StreamingUtf8JsonReader(context.Stream, BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize ?? 4096, context.JsonMaxDepth);

            context.Read(ref reader);
            // This is the top-level object's depth. Only its direct properties are matched below,
            // and any other key is passed over.
            var targetDepth = context.CurrentDepth;
            while (context.ReadAtDepth(targetDepth, ref reader))
            {
                if (context.TestExpression("arn", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    response.Arn = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("policy", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    response.Policy = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("revisionId", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    response.RevisionId = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
            }

            // Fields absent from the body remain unset on the returned response.
            return response;
        }

        /// <summary>
        /// Unmarshaller error response to exception.
        /// </summary>  
        public override AmazonServiceException UnmarshallException(JsonUnmarshallerContext context, Exception innerException, System.Net.HttpStatusCode statusCode)
        {
            var errorReader = new StreamingUtf8JsonReader(context.Stream, BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize ?? 4096, context.JsonMaxDepth);
            // This first pass reads the code, message, type and request id that decide which
            // exception gets built.
            ErrorResponse errorResponse = JsonErrorResponseUnmarshaller.GetInstance().Unmarshall(context, ref errorReader);
            errorResponse.InnerException = innerException;
            errorResponse.StatusCode = statusCode;

            // The first reader has already consumed context.Stream, so the body is re-read from
            // the bytes the context kept, with its own context and reader. Both are disposed when
            // the using blocks end, after the chosen exception has been built.
            using (var memoryStream = new MemoryStream(context.GetResponseBodyBytes()))
            using (var errorReaderContext = new JsonUnmarshallerContext(memoryStream, false, context.ResponseData))
            {
                var errorReaderForSpecificExceptions = new StreamingUtf8JsonReader(memoryStream, BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize ?? 4096, context.JsonMaxDepth);
                // Codes are compared with string.Equals, which is exact and case-sensitive. For
                // instance, throttlingexception would not match ThrottlingException and would fall
                // through to the general exception. A null code skips every branch.
                if (errorResponse.Code != null && errorResponse.Code.Equals("AccessDeniedException"))
                {
                    return AccessDeniedExceptionUnmarshaller.Instance.Unmarshall(errorReaderContext, errorResponse, ref errorReaderForSpecificExceptions);
                }
                if (errorResponse.Code != null && errorResponse.Code.Equals("ConflictException"))
                {
                    return ConflictExceptionUnmarshaller.Instance.Unmarshall(errorReaderContext, errorResponse, ref errorReaderForSpecificExceptions);
                }
                if (errorResponse.Code != null && errorResponse.Code.Equals("InternalServerException"))
                {
                    return InternalServerExceptionUnmarshaller.Instance.Unmarshall(errorReaderContext, errorResponse, ref errorReaderForSpecificExceptions);
                }
                if (errorResponse.Code != null && errorResponse.Code.Equals("ResourceNotFoundException"))
                {
                    return ResourceNotFoundExceptionUnmarshaller.Instance.Unmarshall(errorReaderContext, errorResponse, ref errorReaderForSpecificExceptions);
                }
                if (errorResponse.Code != null && errorResponse.Code.Equals("ThrottlingException"))
                {
                    return ThrottlingExceptionUnmarshaller.Instance.Unmarshall(errorReaderContext, errorResponse, ref errorReaderForSpecificExceptions);
                }
                if (errorResponse.Code != null && errorResponse.Code.Equals("ValidationException"))
                {
                    return ValidationExceptionUnmarshaller.Instance.Unmarshall(errorReaderContext, errorResponse, ref errorReaderForSpecificExceptions);
                }
            }

            // The fallback carries only the generic fields, including the inner exception and
            // status code set above.
            return new AmazonContinuumException(errorResponse.Message, errorResponse.InnerException, errorResponse.Type, errorResponse.Code, errorResponse.RequestId, errorResponse.StatusCode);
        }

        private static PutResourcePolicyResponseUnmarshaller _instance = new PutResourcePolicyResponseUnmarshaller();

        /// <summary>
        /// Returns the same shared instance that Instance exposes.
        /// </summary>
        internal static PutResourcePolicyResponseUnmarshaller GetInstance()
        {
            return _instance;
        }
        
        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static PutResourcePolicyResponseUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }   

    }
}
