using System;
using System.IO;
using System.Net;
using System.Text.Json;
using System.Text.Json.Serialization;

using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;
using Amazon.Util;

namespace Amazon.SagemakerJobRuntime.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for Sample operation
    /// </summary>  
    public class SampleResponseUnmarshaller : JsonResponseUnmarshaller
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        /// <param name="context">The response context.</param>
        /// <returns>An AmazonWebServiceResponse. </returns>
        public override AmazonWebServiceResponse Unmarshall(JsonUnmarshallerContext context)
        {
            // Unlike SampleWithResponseStream, this operation buffers the whole body before
            // returning.
            var response = new SampleResponse();
            
            // Copying into memory means Body no longer depends on the transport stream. The full
            // sample is held in memory, so a 10 MB reply costs 10 MB per response.
            var copyOfStream = new MemoryStream();
            SYTERIOUtils.CopyStream(context.Stream, copyOfStream);
            // Rewinding lets callers read from the first byte. Without it, Body would sit at its
            // end and appear empty.
            copyOfStream.Seek(0, SeekOrigin.Begin);
            // An empty reply leaves Body null rather than a zero-length stream, so callers must
            // check IsSetBody or test for null.
            if (copyOfStream.Length > 0)
            {
                response.Body = copyOfStream;
            }
            // ContentType stays null when the header is absent, and no default MIME type is
            // assumed.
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
            // The first pass reads the common error envelope from the live stream. The buffer is
            // 4096 bytes unless BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize is set, and
            // JsonMaxDepth limits nesting.
            var reader = new Amazon.Runtime.Internal.Util.StreamingUtf8JsonReader(context.Stream, BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize ?? 4096, context.JsonMaxDepth);
            ErrorResponse errorResponse = JsonErrorResponseUnmarshaller.GetInstance().Unmarshall(context, ref reader);
            // Inner exception and HTTP status come from the caller, not the JSON, so they are
            // attached after parsing.
            errorResponse.InnerException = innerException;
            errorResponse.StatusCode = statusCode;
            // The first reader has already advanced the live stream. A new MemoryStream over the
            // response body bytes gives the typed unmarshaller a reader positioned at the start.
            using var streamCopy = new MemoryStream(context.GetResponseBodyBytes());
            using (var innerContext = new JsonUnmarshallerContext(streamCopy, false, context.ResponseData, isException: false)) 
            {
                var childReader = new Amazon.Runtime.Internal.Util.StreamingUtf8JsonReader(streamCopy, BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize ?? 4096, context.JsonMaxDepth);
    
                // Comparison is ordinal and case-sensitive. A null code skips every branch.
                if (errorResponse.Code != null && errorResponse.Code.Equals("AccessDeniedException"))
                {
                    return AccessDeniedExceptionUnmarshaller.Instance.Unmarshall(innerContext, errorResponse, ref childReader);
                }
        
                // The wire code is InternalServiceError, with no Exception suffix. This operation
                // has no ConflictException branch, so that code falls through to the generic
                // exception.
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
                    
            // An unlisted or missing code still becomes AmazonSagemakerJobRuntimeException with
            // message, code, request ID, inner exception and status kept.
            return new AmazonSagemakerJobRuntimeException(errorResponse.Message, errorResponse.InnerException, 
                errorResponse.Type, errorResponse.Code, errorResponse.RequestId, errorResponse.StatusCode);
        }

        /// <summary>
        /// The unmarshaller keeps no state, so one static instance is shared.
        /// </summary>
        private static SampleResponseUnmarshaller _instance = new SampleResponseUnmarshaller();        

        internal static SampleResponseUnmarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static SampleResponseUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
