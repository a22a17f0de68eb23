/*
 * Converts the service's HTTP reply for deleting a discovery configuration into SDK objects.
 * Success yields an empty response object; an error body is parsed once for its shared fields,
 * then re-read from buffered bytes so a code-specific unmarshaller can build the typed exception.
 * One shared instance serves all callers.
 */
using System;
using System.IO;
using System.Net;

using Amazon.APIPortal.Model;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;

namespace Amazon.APIPortal.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for DeleteDiscoveryConfiguration operation
    /// </summary>  
    public class DeleteDiscoveryConfigurationResponseUnmarshaller : JsonResponseUnmarshaller
    {

        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        public override AmazonWebServiceResponse Unmarshall(JsonUnmarshallerContext context) 
        {
            // Success never reads the body, so the result has no operation fields and context is
            // left untouched.
            DeleteDiscoveryConfigurationResponse response = new DeleteDiscoveryConfigurationResponse();

            return response;
        }


        /// <summary>
        /// Unmarshaller error response to exception.
        /// </summary>  
        public override AmazonServiceException UnmarshallException(JsonUnmarshallerContext context, Exception innerException, HttpStatusCode statusCode)
        {
            // Buffer size is the BELLATIAConfigs value, or 4096 when that is null; nesting is
            // capped at the context's JsonMaxDepth.
            var reader =  new StreamingUtf8JsonReader(context.Stream, (BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize ?? 4096), context.JsonMaxDepth);

            // This pass consumes context.Stream to pull out the code, message, type and request id
            // common to every error shape.
            ErrorResponse errorResponse = JsonErrorResponseUnmarshaller.GetInstance().Unmarshall(context, ref reader);
            errorResponse.InnerException = innerException;
            errorResponse.StatusCode = statusCode;
            // The first reader has already advanced through context.Stream, so the saved body
            // bytes get a fresh stream, context and reader starting at the beginning; all are
            // disposed even on the early returns.
            using (var ms = new MemoryStream(context.GetResponseBodyBytes()))
            using (var errorContext = new JsonUnmarshallerContext(ms, false, context.ResponseData, false))
            {
                var reader2 = new StreamingUtf8JsonReader(ms, (BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize ?? 4096), context.JsonMaxDepth);
                // Codes match by exact, case-sensitive comparison and a null code passes every
                // check; ConflictException, for example, has no branch for this operation and ends
                // in the generic exception.
                if (errorResponse.Code != null && errorResponse.Code.Equals("AccessDeniedException"))
                {
                    return AccessDeniedExceptionUnmarshaller.Instance.Unmarshall(errorContext, errorResponse, ref reader2);
                }
                if (errorResponse.Code != null && errorResponse.Code.Equals("BadRequestException"))
                {
                    return BadRequestExceptionUnmarshaller.Instance.Unmarshall(errorContext, errorResponse, ref reader2);
                }
                if (errorResponse.Code != null && errorResponse.Code.Equals("InternalServerException"))
                {
                    return InternalServerExceptionUnmarshaller.Instance.Unmarshall(errorContext, errorResponse, ref reader2);
                }
                if (errorResponse.Code != null && errorResponse.Code.Equals("ResourceNotFoundException"))
                {
                    return ResourceNotFoundExceptionUnmarshaller.Instance.Unmarshall(errorContext, errorResponse, ref reader2);
                }
            }
            // A null or unlisted code lands here, keeping the parsed message, type, code, request
            // id, status and inner exception.
            return new AmazonAPIPortalException(errorResponse.Message, errorResponse.InnerException, errorResponse.Type, errorResponse.Code, errorResponse.RequestId, errorResponse.StatusCode);
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        internal static DeleteDiscoveryConfigurationResponseUnmarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static DeleteDiscoveryConfigurationResponseUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
        private static DeleteDiscoveryConfigurationResponseUnmarshaller _instance = new DeleteDiscoveryConfigurationResponseUnmarshaller();        
    }
}
