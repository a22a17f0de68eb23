/*
 * Converts the service's HTTP reply for deleting a managed API into SDK objects. A success becomes
 * an empty DeleteManagedApiResponse; an error is parsed first for its shared fields, then the
 * buffered body is handed to the unmarshaller matching its code, with a generic service exception
 * as the fallback. Instance and GetInstance return the same object.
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
    /// Response Unmarshaller for DeleteManagedApi operation
    /// </summary>  
    public class DeleteManagedApiResponseUnmarshaller : JsonResponseUnmarshaller
    {

        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        public override AmazonWebServiceResponse Unmarshall(JsonUnmarshallerContext context) 
        {
            // No body fields are read for a successful delete.
            DeleteManagedApiResponse response = new DeleteManagedApiResponse();

            return response;
        }


        /// <summary>
        /// Unmarshaller error response to exception.
        /// </summary>  
        public override AmazonServiceException UnmarshallException(JsonUnmarshallerContext context, Exception innerException, HttpStatusCode statusCode)
        {
            // Reader buffer is the BELLATIAConfigs size, defaulting to 4096 when that is null, and
            // depth follows the context limit.
            var reader =  new StreamingUtf8JsonReader(context.Stream, (BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize ?? 4096), context.JsonMaxDepth);

            // Consuming context.Stream here yields the code used for dispatch below; the inner
            // exception and status are then attached so every branch carries them.
            ErrorResponse errorResponse = JsonErrorResponseUnmarshaller.GetInstance().Unmarshall(context, ref reader);
            errorResponse.InnerException = innerException;
            errorResponse.StatusCode = statusCode;
            // The first reader has consumed context.Stream, so the body bytes are wrapped in a new
            // stream and context for a second parse; disposal runs even when a branch returns.
            using (var ms = new MemoryStream(context.GetResponseBodyBytes()))
            using (var errorContext = new JsonUnmarshallerContext(ms, false, context.ResponseData, false))
            {
                var reader2 = new StreamingUtf8JsonReader(ms, (BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize ?? 4096), context.JsonMaxDepth);
                // Checks run in order with exact, case-sensitive matches. For a code of
                // "LimitExceededException" the first three tests fail and the fourth returns its
                // typed exception; a null code skips them all.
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
                if (errorResponse.Code != null && errorResponse.Code.Equals("ResourceNotFoundException"))
                {
                    return ResourceNotFoundExceptionUnmarshaller.Instance.Unmarshall(errorContext, errorResponse, ref reader2);
                }
            }
            // InternalServerException has no branch for this operation, so it and any null or
            // unknown code produce this generic exception.
            return new AmazonAPIPortalException(errorResponse.Message, errorResponse.InnerException, errorResponse.Type, errorResponse.Code, errorResponse.RequestId, errorResponse.StatusCode);
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        internal static DeleteManagedApiResponseUnmarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static DeleteManagedApiResponseUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
        private static DeleteManagedApiResponseUnmarshaller _instance = new DeleteManagedApiResponseUnmarshaller();        
    }
}
