/*
 * Converts the JSON body of a ListCodeFindings reply into a ListCodeFindingsResponse, and an error
 * reply into a typed service exception. Unmarshall reads the top-level object in one pass. It
 * sends the "items" array through a list unmarshaller over FindingSummaryUnmarshaller and
 * "nextToken" through StringUnmarshaller. UnmarshallException reads the generic error, attaches
 * the caller's inner exception and status, then dispatches on the error code to one of five
 * exception unmarshallers or to AmazonContinuumException.
 */
using System;
using System.Net;

using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;
using Amazon.Continuum.Model;

namespace Amazon.Continuum.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for ListCodeFindings operation
    /// </summary>  
    public class ListCodeFindingsResponseUnmarshaller : JsonResponseUnmarshaller
    {
        public override AmazonWebServiceResponse Unmarshall(JsonUnmarshallerContext context) 
        {
            ListCodeFindingsResponse response = new ListCodeFindingsResponse();

            // Reader settings: the configured buffer size or 4096 bytes, and the context's maximum
            // JSON depth.
            var reader = new StreamingUtf8JsonReader(context.Stream, BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize.GetValueOrDefault(4096), context.JsonMaxDepth);
            context.Read(ref reader);
            
            int targetDepth = context.CurrentDepth;
            // The loop ends once tokens at targetDepth are exhausted. Properties other than
            // "items" and "nextToken" match neither test and leave the response untouched.
            while (context.ReadAtDepth(targetDepth, ref reader))
            {
                if (context.TestExpression("items", targetDepth, ref reader))
                {
                    // The JSON property is "items" while the response property is Items; each
                    // element becomes one FindingSummary through FindingSummaryUnmarshaller.
                    var unmarshaller = new JsonListUnmarshaller<FindingSummary, FindingSummaryUnmarshaller>(FindingSummaryUnmarshaller.Instance);
                    response.Items = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                
                if (context.TestExpression("nextToken", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    response.NextToken = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
            }


            // A body lacking both properties still returns a response, with Items and NextToken at
            // their defaults.
            return response;
        }

        public override AmazonServiceException UnmarshallException(JsonUnmarshallerContext context, Exception innerException, HttpStatusCode statusCode)
        {
            var reader = new StreamingUtf8JsonReader(context.Stream, BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize.GetValueOrDefault(4096), context.JsonMaxDepth);
            // The generic pass supplies Code, which drives the branch choice below, and Message,
            // Type and RequestId for the fallback.
            var errorResponse = JsonErrorResponseUnmarshaller.GetInstance().Unmarshall(context, ref reader);
            errorResponse.InnerException = innerException;
            errorResponse.StatusCode = statusCode;
            // A second stream is built from the buffered body bytes, so each specific unmarshaller
            // reads the body from its start. The stream and its context are disposed when the
            // block exits, even through a return.
            using (var ms = new System.IO.MemoryStream(context.GetResponseBodyBytes()))
            using (var errorContext = new JsonUnmarshallerContext(ms, false, context.ResponseData))
            {
                var errorReader = new StreamingUtf8JsonReader(ms, BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize.GetValueOrDefault(4096), context.JsonMaxDepth);
                // Codes are compared case-sensitively in the listed order. For example,
                // "ResourceNotFoundException" fails two checks and is handled by
                // ResourceNotFoundExceptionUnmarshaller on the third.
                if (string.Equals(errorResponse.Code, "AccessDeniedException"))
                {
                    return AccessDeniedExceptionUnmarshaller.Instance.Unmarshall(errorContext, errorResponse, ref errorReader);
                }
                if (string.Equals(errorResponse.Code, "InternalServerException"))
                {
                    return InternalServerExceptionUnmarshaller.Instance.Unmarshall(errorContext, errorResponse, ref errorReader);
                }
                if (string.Equals(errorResponse.Code, "ResourceNotFoundException"))
                {
                    return ResourceNotFoundExceptionUnmarshaller.Instance.Unmarshall(errorContext, errorResponse, ref errorReader);
                }
                if (string.Equals(errorResponse.Code, "ThrottlingException"))
                {
                    return ThrottlingExceptionUnmarshaller.Instance.Unmarshall(errorContext, errorResponse, ref errorReader);
                }
                if (string.Equals(errorResponse.Code, "ValidationException"))
                {
                    return ValidationExceptionUnmarshaller.Instance.Unmarshall(errorContext, errorResponse, ref errorReader);
                }
            }
            // Reached for any unlisted or null code; the exception is built only from the generic
            // fields.
            return new AmazonContinuumException(errorResponse.Message, errorResponse.InnerException, errorResponse.Type, errorResponse.Code, errorResponse.RequestId, errorResponse.StatusCode);
        }

        private static ListCodeFindingsResponseUnmarshaller _instance = new ListCodeFindingsResponseUnmarshaller();        

        internal static ListCodeFindingsResponseUnmarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static ListCodeFindingsResponseUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
