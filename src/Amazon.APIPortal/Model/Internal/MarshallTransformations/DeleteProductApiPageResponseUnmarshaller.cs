/*
 * Converts the service's HTTP reply for deleting a product API page into SDK objects. Success
 * yields an empty DeleteProductApiPageResponse; on error, the generic fields are read from the
 * live stream and the buffered body is then dispatched by code to one of four typed unmarshallers,
 * or to a generic service exception.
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
    /// Response Unmarshaller for DeleteProductApiPage operation
    /// </summary>  
    public class DeleteProductApiPageResponseUnmarshaller : JsonResponseUnmarshaller
    {

        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        public override AmazonWebServiceResponse Unmarshall(JsonUnmarshallerContext context) 
        {
            // Nothing in a successful reply body is read.
            DeleteProductApiPageResponse response = new DeleteProductApiPageResponse();

            return response;
        }


        /// <summary>
        /// Unmarshaller error response to exception.
        /// </summary>  
        public override AmazonServiceException UnmarshallException(JsonUnmarshallerContext context, Exception innerException, HttpStatusCode statusCode)
        {
            // Buffer size is the BELLATIAConfigs value when it is not null, else 4096; depth is
            // limited by the context.
            var reader =  new StreamingUtf8JsonReader(context.Stream, (BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize ?? 4096), context.JsonMaxDepth);

            // Reading the error envelope here consumes context.Stream; inner exception and status
            // are attached so every resulting exception carries them.
            ErrorResponse errorResponse = JsonErrorResponseUnmarshaller.GetInstance().Unmarshall(context, ref reader);
            errorResponse.InnerException = innerException;
            errorResponse.StatusCode = statusCode;
            // Because the live stream is spent, the saved body bytes back a new stream, context
            // and reader positioned at the start; all are disposed as the block exits, including
            // early returns.
            using (var ms = new MemoryStream(context.GetResponseBodyBytes()))
            using (var errorContext = new JsonUnmarshallerContext(ms, false, context.ResponseData, false))
            {
                var reader2 = new StreamingUtf8JsonReader(ms, (BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize ?? 4096), context.JsonMaxDepth);
                // Matches are exact and case-sensitive, and a null code fails each test. Neither
                // ConflictException nor InternalServerException has a branch for this operation,
                // so both become the generic exception.
                if (errorResponse.Code != null && errorResponse.Code.Equals("AccessDeniedException"))
                {
                    return AccessDeniedExceptionUnmarshaller.Instance.Unmarshall(errorContext, errorResponse, ref reader2);
                }
                if (errorResponse.Code != null && errorResponse.Code.Equals("BadRequestException"))
                {
                    return BadRequestExceptionUnmarshaller.Instance.Unmarshall(errorContext, errorResponse, ref reader2);
                }
                if (errorResponse.Code != null && errorResponse.Code.Equals("LimitExceededException"))
                {
                    return LimitExceededExceptionUnmarshaller.Instance.Unmarshall(errorContext, errorResponse, ref reader2);
                }
                if (errorResponse.Code != null && errorResponse.Code.Equals("ResourceNotFoundException"))
                {
                    return ResourceNotFoundExceptionUnmarshaller.Instance.Unmarshall(errorContext, errorResponse, ref reader2);
                }
            }
            return new AmazonAPIPortalException(errorResponse.Message, errorResponse.InnerException, errorResponse.Type, errorResponse.Code, errorResponse.RequestId, errorResponse.StatusCode);
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        internal static DeleteProductApiPageResponseUnmarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static DeleteProductApiPageResponseUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
        /// <summary>
        /// Single shared instance, created once at type initialization.
        /// </summary>
        private static DeleteProductApiPageResponseUnmarshaller _instance = new DeleteProductApiPageResponseUnmarshaller();        
    }
}
