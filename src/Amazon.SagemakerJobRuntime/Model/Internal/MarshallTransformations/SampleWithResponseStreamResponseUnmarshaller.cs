using System;
using System.IO;
using System.Net;
using System.Text.Json;
using System.Text.Json.Serialization;

using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;

namespace Amazon.SagemakerJobRuntime.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for SampleWithResponseStream operation
    /// </summary>  
    public class SampleWithResponseStreamResponseUnmarshaller : JsonResponseUnmarshaller
    {

        /// <summary>
        /// StreamingPropertySelector constant for the payload of type System.IO.Stream on member Body
        /// </summary>
        public override bool HasStreamingProperty => (true);

        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        /// <param name="context">The response context.</param>
        /// <returns>An AmazonWebServiceResponse. </returns>
        public override AmazonWebServiceResponse Unmarshall(JsonUnmarshallerContext context)
        {
            var response = new SampleWithResponseStreamResponse();
            
            // The live response stream is handed over without copying, unlike Sample. The caller
            // must dispose the response to release it.
            response.Body = context.Stream;
            // ContentType stays null when the header is absent.
            if (context.ResponseData.IsHeaderPresent("Content-Type"))
            {
                response.ContentType = context.ResponseData.GetHeaderValue("Content-Type");
            }

            return response;
        }

        /// <summary>
        /// Unmarshaller a response error to an exception.
        /// </summary>  
        /// <param name="context">The response context.</param>
        /// <param name="innerException">An inner exception which can used as the inner exception on the resulting AmazonServiceException</param>
        /// <param name="statusCode">The HTTP status code that came back with the response. This will be used to set the StatusCode on the resulting AmazonServiceException</param>
        /// <returns>The AmazonServiceException which is a parsed version of the error response.</returns>
        public override AmazonServiceException UnmarshallException(JsonUnmarshallerContext context, Exception innerException, System.Net.HttpStatusCode statusCode)
        {
            // The first pass reads the error envelope from the live stream. The buffer is 4096
            // bytes unless BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize is set, and JsonMaxDepth
            // limits nesting.
            var reader = new Amazon.Runtime.Internal.Util.StreamingUtf8JsonReader(context.Stream, BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize ?? 4096, context.JsonMaxDepth);
            ErrorResponse errorResponse = JsonErrorResponseUnmarshaller.GetInstance().Unmarshall(context, ref reader);
            // Inner exception and HTTP status come from the caller rather than the body, so they
            // are attached after parsing.
            errorResponse.InnerException = innerException;
            errorResponse.StatusCode = statusCode;
            // The first reader has already advanced the live stream. A new MemoryStream over the
            // response body bytes lets the typed unmarshaller start from the first byte.
            using var streamCopy = new MemoryStream(context.GetResponseBodyBytes());
            using (var innerContext = new JsonUnmarshallerContext(streamCopy, false, context.ResponseData, isException: false)) 
            {
                var childReader = new Amazon.Runtime.Internal.Util.StreamingUtf8JsonReader(streamCopy, BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize ?? 4096, context.JsonMaxDepth);
    
                // Codes are matched ordinally and case-sensitively. A null code skips every
                // branch.
                if (errorResponse.Code != null && errorResponse.Code.Equals("AccessDeniedException"))
                {
                    return AccessDeniedExceptionUnmarshaller.Instance.Unmarshall(innerContext, errorResponse, ref childReader);
                }
        
                // The wire code is InternalServiceError, without the Exception suffix. There is no
                // ConflictException branch here, so that code reaches the generic fallback.
                if (errorResponse.Code != null && errorResponse.Code.Equals("InternalServiceError"))
                {
                    return InternalServiceErrorExceptionUnmarshaller.Instance.Unmarshall(innerContext, errorResponse, ref childReader);
                }
        
                if (errorResponse.Code != null && errorResponse.Code.Equals("ResourceNotFoundException"))
                {
                    return ResourceNotFoundExceptionUnmarshaller.Instance.Unmarshall(innerContext, errorResponse, ref childReader);
                }
        
                if (errorResponse.Code != null && errorResponse.Code.Equals("ServiceQuotaExceededException"))
                {
                    return ServiceQuotaExceededExceptionUnmarshaller.Instance.Unmarshall(innerContext, errorResponse, ref childReader);
                }
        
                if (errorResponse.Code != null && errorResponse.Code.Equals("ThrottlingException"))
                {
                    return ThrottlingExceptionUnmarshaller.Instance.Unmarshall(innerContext, errorResponse, ref childReader);
                }
        
                if (errorResponse.Code != null && errorResponse.Code.Equals("ValidationException"))
                {
                    return ValidationExceptionUnmarshaller.Instance.Unmarshall(innerContext, errorResponse, ref childReader);
                }
                
            }
                    
            // An unlisted or missing code still becomes AmazonSagemakerJobRuntimeException,
            // keeping message, code, request ID, inner exception and status.
            return new AmazonSagemakerJobRuntimeException(errorResponse.Message, errorResponse.InnerException, 
                errorResponse.Type, errorResponse.Code, errorResponse.RequestId, errorResponse.StatusCode);
        }

        /// <summary>
        /// The unmarshaller holds no state, so one static instance is shared by all calls.
        /// </summary>
        private static SampleWithResponseStreamResponseUnmarshaller _instance = new SampleWithResponseStreamResponseUnmarshaller();        

        internal static SampleWithResponseStreamResponseUnmarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static SampleWithResponseStreamResponseUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
