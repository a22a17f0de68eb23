/*
 * Converts the service's HTTP reply for deleting a portal into SDK objects. A success gives an
 * empty DeletePortalResponse; an error is parsed for its code, then the buffered body is passed to
 * one of six typed exception unmarshallers chosen by that code.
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
    /// Response Unmarshaller for DeletePortal operation
    /// </summary>  
    public class DeletePortalResponseUnmarshaller : JsonResponseUnmarshaller
    {

        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        public override AmazonWebServiceResponse Unmarshall(JsonUnmarshallerContext context) 
        {
            // The reply body is not read on success, and no fields are set on the result.
            DeletePortalResponse response = new DeletePortalResponse();

            return response;
        }


        /// <summary>
        /// Unmarshaller error response to exception.
        /// </summary>  
        public override AmazonServiceException UnmarshallException(JsonUnmarshallerContext context, Exception innerException, HttpStatusCode statusCode)
        {
            // Buffer size is the BELLATIAConfigs setting or 4096 when it is null; nesting depth
            // follows the context.
            var reader =  new StreamingUtf8JsonReader(context.Stream, (BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize ?? 4096), context.JsonMaxDepth);

            // This read consumes context.Stream and supplies the code for the checks below; the
            // inner exception and status are copied in so all exceptions built afterwards carry
            // them.
            ErrorResponse errorResponse = JsonErrorResponseUnmarshaller.GetInstance().Unmarshall(context, ref reader);
            errorResponse.InnerException = innerException;
            errorResponse.StatusCode = statusCode;
            // A new stream, context and reader over the saved body bytes let the typed
            // unmarshaller parse from the start, since the first reader has moved past it; all are
            // disposed when the block exits, early returns included.
            using (var ms = new MemoryStream(context.GetResponseBodyBytes()))
            using (var errorContext = new JsonUnmarshallerContext(ms, false, context.ResponseData, false))
            {
                var reader2 = new StreamingUtf8JsonReader(ms, (BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize ?? 4096), context.JsonMaxDepth);
                // Codes are compared in order by exact, case-sensitive equality, and a null code
                // skips every test. A code of "InternalServerException" fails the first four
                // checks and returns at the fifth.
                if (errorResponse.Code != null && errorResponse.Code.Equals("AccessDeniedException"))
                {
                    return AccessDeniedExceptionUnmarshaller.Instance.Unmarshall(errorContext, errorResponse, ref reader2);
                }
                if (errorResponse.Code != null && errorResponse.Code.Equals("BadRequestException"))
                {
                    return BadRequestExceptionUnmarshaller.Instance.Unmarshall(errorContext, errorResponse, ref reader2);
                }
                if (errorResponse.Code != null && errorResponse.Code.Equals("ConflictException"))
                {
                    return ConflictExceptionUnmarshaller.Instance.Unmarshall(errorContext, errorResponse, ref reader2);
                }
                if (errorResponse.Code != null && errorResponse.Code.Equals("LimitExceededException"))
                {
                    return LimitExceededExceptionUnmarshaller.Instance.Unmarshall(errorContext, errorResponse, ref reader2);
                }
                if (errorResponse.Code != null && errorResponse.Code.Equals("InternalServerException"))
                {
                    return InternalServerExceptionUnmarshaller.Instance.Unmarshall(errorContext, errorResponse, ref reader2);
                }
                if (errorResponse.Code != null && errorResponse.Code.Equals("ResourceNotFoundException"))
                {
                    // ResourceNotFoundException is the last typed case before the generic
                    // fallback.
                    return ResourceNotFoundExceptionUnmarshaller.Instance.Unmarshall(errorContext, errorResponse, ref reader2);
                }
            }
            // Any code not listed falls back to the general
            // exception.
            return new AmazonAPIPortalException(errorResponse.Message, errorResponse.InnerException, errorResponse.Type, errorResponse.Code, errorResponse.RequestId, errorResponse.StatusCode);
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        internal static DeletePortalResponseUnmarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static DeletePortalResponseUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
        /// <summary>
        /// Created once during type initialization and returned by both accessors.
        /// </summary>
        private static DeletePortalResponseUnmarshaller _instance = new DeletePortalResponseUnmarshaller();        
    }
}
