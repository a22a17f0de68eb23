/*
 * Converts the JSON reply of the list-failure-mode-assessments call into a
 * ListFailureModeAssessmentsResponse and maps error replies to exceptions. Unmarshall makes a
 * single pass over the top-level object, reading AssessmentSummaries through
 * AssessmentSummaryUnmarshaller and NextToken as a string. UnmarshallException reads the generic
 * error fields from the live stream and attaches the inner exception and status code. It then
 * replays the body from a byte copy so that a code-specific unmarshaller can build the exception.
 * Codes outside the four handled ones give AmazonResiliencehubv2Exception.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text.Json;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;

namespace Amazon.Resiliencehubv2.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for ListFailureModeAssessments operation
    /// </summary>  
    public class ListFailureModeAssessmentsResponseUnmarshaller : JsonResponseUnmarshaller
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        /// <param name="context"></param>
        /// <returns>The response</returns>
        /// <exception cref="Amazon.Runtime.AmazonUnmarshallingException"></exception>
        public override AmazonWebServiceResponse Unmarshall(JsonUnmarshallerContext context)
        {
            ListFailureModeAssessmentsResponse response = new ListFailureModeAssessmentsResponse();

            // The buffer size falls back to 4096 bytes when BELLATIAConfigs leaves it unset;
            // JsonMaxDepth caps how deeply nested the reply may be.
            var reader = new StreamingUtf8JsonReader(context.Stream, BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize.GetValueOrDefault(4096), context.JsonMaxDepth);
            // The first read positions the reader on the reply's opening token, and the depth
            // captured next limits the loop to top-level members.
            context.Read(ref reader);

            int targetDepth = context.CurrentDepth;
            // The loop ends at the object's closing token. Members other than assessmentSummaries
            // and nextToken are passed over and never stored.
            while (context.ReadAtDepth(targetDepth, ref reader))
            {
                
                if (context.TestExpression("assessmentSummaries", targetDepth, ref reader))
                {
                    // AssessmentSummaryUnmarshaller's shared instance parses each array element,
                    // while the list wrapper around it is built fresh for this call.
                    var unmarshaller = new JsonListUnmarshaller<AssessmentSummary, AssessmentSummaryUnmarshaller>(AssessmentSummaryUnmarshaller.Instance);
                    response.AssessmentSummaries = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("nextToken", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    // This value can go back as NextToken on a later
                    // ListFailureModeAssessmentsRequest, which the request marshaller sends as the
                    // nextToken query parameter.
                    response.NextToken = unmarshaller.Unmarshall(context, ref reader);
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
        /// <returns>The response</returns>
        public override AmazonServiceException UnmarshallException(JsonUnmarshallerContext context, Exception innerException, System.Net.HttpStatusCode statusCode)
        {
            var errorReader = new StreamingUtf8JsonReader(context.Stream, BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize.GetValueOrDefault(4096), context.JsonMaxDepth);
            // Parsing the generic error consumes context.Stream, so the typed unmarshallers below
            // cannot read from it again.
            ErrorResponse errorResponse = JsonErrorResponseUnmarshaller.GetInstance().Unmarshall(context, ref errorReader);
            errorResponse.InnerException = innerException;
            // The caller's inner exception and HTTP status are stored on errorResponse first,
            // because every branch below copies them from there.
            errorResponse.StatusCode = statusCode;

            // A MemoryStream over GetResponseBodyBytes gives the body back from its first byte.
            // The stream and temporary context are both disposed when the block exits, even on
            // return.
            using (var ms = new MemoryStream(context.GetResponseBodyBytes()))
            using (var tempContext = new JsonUnmarshallerContext(ms, false, context.ResponseData, false))
            {
                var reader = new StreamingUtf8JsonReader(ms, BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize.GetValueOrDefault(4096), context.JsonMaxDepth);
                // Matching is ordinal and case-sensitive. For example, "ResourceNotFoundException"
                // selects the not-found unmarshaller, while a null code or
                // "resourceNotFoundException" matches nothing here.
                if (string.Equals(errorResponse.Code, "AccessDeniedException", StringComparison.Ordinal))
                {
                    return AccessDeniedExceptionUnmarshaller.Instance.Unmarshall(tempContext, errorResponse, ref reader);
                }
                if (string.Equals(errorResponse.Code, "InternalServerException", StringComparison.Ordinal))
                {
                    return InternalServerExceptionUnmarshaller.Instance.Unmarshall(tempContext, errorResponse, ref reader);
                }
                if (string.Equals(errorResponse.Code, "ResourceNotFoundException", StringComparison.Ordinal))
                {
                    return ResourceNotFoundExceptionUnmarshaller.Instance.Unmarshall(tempContext, errorResponse, ref reader);
                }
                if (string.Equals(errorResponse.Code, "ValidationException", StringComparison.Ordinal))
                {
                    return ValidationExceptionUnmarshaller.Instance.Unmarshall(tempContext, errorResponse, ref reader);
                }
            }
            // Any unmatched code ends up here, still keeping the message, type, code, request id
            // and status taken from errorResponse.
            return new AmazonResiliencehubv2Exception(errorResponse.Message, errorResponse.InnerException, errorResponse.Type, errorResponse.Code, errorResponse.RequestId, errorResponse.StatusCode);
        }

        internal static ListFailureModeAssessmentsResponseUnmarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static ListFailureModeAssessmentsResponseUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
        /// <summary>
        /// Shared by Instance and GetInstance; Unmarshall keeps nothing in fields between calls.
        /// </summary>
        private static ListFailureModeAssessmentsResponseUnmarshaller _instance = new ListFailureModeAssessmentsResponseUnmarshaller();        
    }
}
