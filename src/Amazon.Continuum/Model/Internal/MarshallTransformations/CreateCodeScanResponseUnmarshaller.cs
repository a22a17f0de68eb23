/*
 * Reads the CreateCodeScan success body, whose only recognised property is scan, and maps error
 * bodies to typed exceptions. The scan object is delegated to CodeScanSummaryUnmarshaller, which
 * advances the same reader. On error, the generic envelope is parsed for its code. The body bytes
 * are then replayed into a fresh stream and context for the matching exception unmarshaller. Seven
 * codes are recognised, including ServiceQuotaExceededException; anything else becomes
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
    /// Response Unmarshaller for CreateCodeScan operation
    /// </summary>  
    public class CreateCodeScanResponseUnmarshaller : JsonResponseUnmarshaller
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        public override AmazonWebServiceResponse Unmarshall(JsonUnmarshallerContext context) 
        {
            CreateCodeScanResponse response = new CreateCodeScanResponse();

            var reader = new Amazon.Runtime.Internal.Util.StreamingUtf8JsonReader(context.Stream, BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize.GetValueOrDefault(4096), context.JsonMaxDepth);
            // Moves onto the body's opening token, whose depth scopes the property loop.
            context.Read(ref reader);
            var targetDepth = context.CurrentDepth;
            while (context.ReadAtDepth(targetDepth, ref reader))
            {
                if (context.TestExpression("scan", targetDepth, ref reader))
                {
                    // The nested unmarshaller reads the whole scan object from the shared reader.
                    // If scan is JSON null, it returns null and Scan stays null.
                    var unmarshaller = CodeScanSummaryUnmarshaller.Instance;
                    response.Scan = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
            }

            // A body without scan returns a response whose Scan is unset.
            return response;
        }

        /// <summary>
        /// Unmarshaller error response to exception.
        /// </summary>  
        public override AmazonServiceException UnmarshallException(JsonUnmarshallerContext context, Exception innerException, HttpStatusCode statusCode)
        {
            // The first pass over context.Stream only needs the error envelope; the typed
            // unmarshaller reads from a copy of the body instead.
            var reader = new Amazon.Runtime.Internal.Util.StreamingUtf8JsonReader(context.Stream, BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize.GetValueOrDefault(4096), context.JsonMaxDepth);
            var errorResponse = JsonErrorResponseUnmarshaller.GetInstance().Unmarshall(context, ref reader);
            errorResponse.InnerException = innerException;
            errorResponse.StatusCode = statusCode;
            // Raw bytes of the body, so it can be read again from the start.
            var responseBodyBytes = context.GetResponseBodyBytes();

            using (var memoryStream = new MemoryStream(responseBodyBytes))
            using (var unmarshallerContext = new JsonUnmarshallerContext(memoryStream, false, context.ResponseData))
            {
                 // A second reader over the copied bytes, passed by ref to whichever typed
                 // unmarshaller is chosen.
                 var errorReader = new StreamingUtf8JsonReader(memoryStream, BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize.GetValueOrDefault(4096), context.JsonMaxDepth);
                // Exact, case-sensitive match on Code, with a null check before each Equals. For
                // example, ConflictException routes to ConflictExceptionUnmarshaller, which wraps
                // the envelope's message, type, code, request id and status.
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
                else if (errorResponse.Code != null && errorResponse.Code.Equals("ServiceQuotaExceededException"))
                {
                    // This code is recognised for CreateCodeScan but not in the CreateCodeFinding
                    // error mapping.
                    return ServiceQuotaExceededExceptionUnmarshaller.Instance.Unmarshall(unmarshallerContext, errorResponse, ref errorReader);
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
            
            // Fallback for a null or unrecognised code, still carrying the envelope's message,
            // code, request id and HTTP status.
            return new AmazonContinuumException(errorResponse.Message, errorResponse.InnerException, 
                errorResponse.Type, errorResponse.Code, errorResponse.RequestId, errorResponse.StatusCode);
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        internal static CreateCodeScanResponseUnmarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static CreateCodeScanResponseUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
        /// <summary>
        /// One shared, stateless instance.
        /// </summary>
        private static CreateCodeScanResponseUnmarshaller _instance = new CreateCodeScanResponseUnmarshaller();
    }
}
