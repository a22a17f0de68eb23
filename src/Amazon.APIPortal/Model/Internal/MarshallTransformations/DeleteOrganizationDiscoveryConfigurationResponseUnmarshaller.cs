/*
 * Converts the service's HTTP reply for deleting the organization discovery configuration into SDK
 * objects. A success returns an empty response object, and an error is decoded in two passes: one
 * over the live stream to learn the code, one over a buffered copy of the body handed to the
 * matching typed unmarshaller. A single shared instance is used.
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
    /// Response Unmarshaller for DeleteOrganizationDiscoveryConfiguration operation
    /// </summary>  
    public class DeleteOrganizationDiscoveryConfigurationResponseUnmarshaller : JsonResponseUnmarshaller
    {

        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        public override AmazonWebServiceResponse Unmarshall(JsonUnmarshallerContext context) 
        {
            // The body of a successful reply is not read, so context is unused here.
            DeleteOrganizationDiscoveryConfigurationResponse response = new DeleteOrganizationDiscoveryConfigurationResponse();

            return response;
        }


        /// <summary>
        /// Unmarshaller error response to exception.
        /// </summary>  
        public override AmazonServiceException UnmarshallException(JsonUnmarshallerContext context, Exception innerException, HttpStatusCode statusCode)
        {
            // Uses the BELLATIAConfigs buffer size, or 4096 if that is null, with the context's
            // depth limit.
            var reader =  new StreamingUtf8JsonReader(context.Stream, (BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize ?? 4096), context.JsonMaxDepth);

            // Reads the shared error fields from context.Stream, then records the caller's inner
            // exception and HTTP status so the typed and generic exceptions both keep them.
            ErrorResponse errorResponse = JsonErrorResponseUnmarshaller.GetInstance().Unmarshall(context, ref reader);
            errorResponse.InnerException = innerException;
            errorResponse.StatusCode = statusCode;
            using (var ms = new MemoryStream(context.GetResponseBodyBytes()))
            using (var errorContext = new JsonUnmarshallerContext(ms, false, context.ResponseData, false))
            {
                // This second reader over the buffered copy starts at the first byte, since the
                // first reader has already consumed context.Stream.
                var reader2 = new StreamingUtf8JsonReader(ms, (BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize ?? 4096), context.JsonMaxDepth);
                // Exact, case-sensitive code checks; a null code fails each one. ConflictException
                // and LimitExceededException are not handled here, so they fall through to the
                // generic exception.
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
            return new AmazonAPIPortalException(errorResponse.Message, errorResponse.InnerException, errorResponse.Type, errorResponse.Code, errorResponse.RequestId, errorResponse.StatusCode);
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        internal static DeleteOrganizationDiscoveryConfigurationResponseUnmarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static DeleteOrganizationDiscoveryConfigurationResponseUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
        /// <summary>
        /// Built once at type initialization and shared by GetInstance and Instance.
        /// </summary>
        private static DeleteOrganizationDiscoveryConfigurationResponseUnmarshaller _instance = new DeleteOrganizationDiscoveryConfigurationResponseUnmarshaller();        
    }
}
