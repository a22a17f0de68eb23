/*
 * Reads the JSON body of an AssociateManagedApis reply into an AssociateManagedApisResponse, and
 * maps error replies to typed exceptions. On success only the top-level failedItems array is read,
 * and each element is parsed by FailedManagedApiItemUnmarshaller. On failure, the error code and
 * message are read first, then the full body is read again from its saved bytes, so the chosen
 * exception unmarshaller starts at the beginning of the body.
 */
using System;
using System.Text.Json;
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
    /// Response Unmarshaller for AssociateManagedApis operation
    /// </summary>  
    public class AssociateManagedApisResponseUnmarshaller : JsonResponseUnmarshaller
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        /// <param name="context"></param>
        /// <returns></returns>
        public override AmazonWebServiceResponse Unmarshall(JsonUnmarshallerContext context)
        {
            AssociateManagedApisResponse response = new AssociateManagedApisResponse();
            // Buffer size falls back to 4096 bytes when BELLATIAConfigs sets none; depth is capped by
            // the context's limit.
            var jsonReadr = new StreamingUtf8JsonReader(context.Stream, BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize ?? 4096, context.JsonMaxDepth);
            // The first Read moves onto the top-level start object, whose depth becomes the level
            // at which property names are compared.
            context.Read(ref jsonReadr);
            var targetDepth = context.CurrentDepth;
            while (context.ReadAtDepth(targetDepth, ref jsonReadr))
            {
                // Only failedItems is read; any other top-level property is passed over. If
                // failedItems is absent, FailedItems is never assigned.
                if (context.TestExpression("failedItems", targetDepth, ref jsonReadr))
                {
                    // A new list unmarshaller is built for each match, wrapping the shared element
                    // unmarshaller.
                    var unmarshaller = new JsonListUnmarshaller<FailedManagedApiItem, FailedManagedApiItemUnmarshaller>(FailedManagedApiItemUnmarshaller.Instance);
                    response.FailedItems = unmarshaller.Unmarshall(context, ref jsonReadr);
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
        public override AmazonServiceException UnmarshallException(JsonUnmarshallerContext context, Exception innerException, System.Net.HttpStatusCode statusCode)
        {
            // This reader consumes context.Stream to extract the generic error fields: code,
            // message, type and request id.
            var jsonReadr = new StreamingUtf8JsonReader(context.Stream, BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize ?? 4096, context.JsonMaxDepth);
            var errorResponse = JsonErrorResponseUnmarshaller.GetInstance().Unmarshall(context, ref jsonReadr);
            // The original exception and the HTTP status code are copied onto the error response,
            // so every exception built below carries them.
            errorResponse.InnerException = innerException;
            errorResponse.StatusCode = statusCode;
            // The body bytes are wrapped in a new MemoryStream and a new context, because the
            // first reader has already moved context.Stream past them.
            using (var ms = new MemoryStream(context.GetResponseBodyBytes()))
            using (var errorContext = new JsonUnmarshallerContext(ms, false, context.ResponseData, false))
            {
                var errorJsonReadr = new StreamingUtf8JsonReader(ms, BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize ?? 4096, context.JsonMaxDepth);
                
                // Codes are compared with exact, case-sensitive string equality. Only
                // AccessDeniedException, BadRequestException, LimitExceededException and
                // ResourceNotFoundException get their own exception types here.
                if (errorResponse.Code != null && errorResponse.Code.Equals("AccessDeniedException"))
                {
                    return AccessDeniedExceptionUnmarshaller.Instance.Unmarshall(errorContext, errorResponse, ref errorJsonReadr);
                }
                if (errorResponse.Code != null && errorResponse.Code.Equals("BadRequestException"))
                {
                    return BadRequestExceptionUnmarshaller.Instance.Unmarshall(errorContext, errorResponse, ref errorJsonReadr);
                }
                if (errorResponse.Code != null && errorResponse.Code.Equals("LimitExceededException"))
                {
                    return LimitExceededExceptionUnmarshaller.Instance.Unmarshall(errorContext, errorResponse, ref errorJsonReadr);
                }
                if (errorResponse.Code != null && errorResponse.Code.Equals("ResourceNotFoundException"))
                {
                    return ResourceNotFoundExceptionUnmarshaller.Instance.Unmarshall(errorContext, errorResponse, ref errorJsonReadr);
                }
            }
            // Any other code, or a null code, becomes a generic AmazonAPIPortalException that
            // still carries the message, type, code, request id and status.
            return new AmazonAPIPortalException(errorResponse.Message, errorResponse.InnerException, errorResponse.Type, errorResponse.Code, errorResponse.RequestId, errorResponse.StatusCode);
        }
        
        /// <summary>
        /// The single shared instance is returned by both GetInstance and Instance.
        /// </summary>
        private static AssociateManagedApisResponseUnmarshaller _instance = new AssociateManagedApisResponseUnmarshaller();

        internal static AssociateManagedApisResponseUnmarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static AssociateManagedApisResponseUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
