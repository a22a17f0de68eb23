/*
 * Turns a GetFinancialRecord reply into either a GetFinancialRecordResponse or a typed service
 * exception. Unmarshall walks the top-level JSON object once and passes the "financialRecord"
 * value to FinancialRecordUnmarshaller. UnmarshallException parses the generic error fields from
 * the live stream, then rereads the response body bytes so that a code-specific unmarshaller can
 * build the exception. The class keeps no per-call state, so callers share one Instance.
 */
namespace Amazon.Payments.Model.Internal.MarshallTransformations {
    using System;
    using System.IO;
    using System.Net;
    using System.Text.Json;
    using System.Collections.Generic;
    using Amazon.Runtime;
    using Amazon.Runtime.Internal;
    using Amazon.Runtime.Internal.Transform;
    using Amazon.Runtime.Internal.Util;

    /// <summary>
    /// Response Unmarshaller for GetFinancialRecord operation
    /// </summary>
    public class GetFinancialRecordResponseUnmarshaller : JsonResponseUnmarshaller
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public override AmazonWebServiceResponse Unmarshall(JsonUnmarshallerContext context)
        {
            GetFinancialRecordResponse response = new GetFinancialRecordResponse();
            // An unset configured buffer size falls back to 4096 bytes; context.JsonMaxDepth
            // limits nesting in the body.
            var reader = new StreamingUtf8JsonReader(context.Stream, BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize ?? 4096, context.JsonMaxDepth);
            // Steps onto the opening token and records its depth; the loop then visits that
            // object's keys and ends when reading leaves it.
            context.Read(ref reader);
            var currentDepth = context.CurrentDepth;
            while (context.ReadAtDepth(currentDepth, ref reader))
            {
                // Other keys are skipped. A second "financialRecord" key replaces the first, and a
                // missing one leaves FinancialRecord at its default.
                if (context.TestExpression("financialRecord", currentDepth, ref reader))
                {
                    var unmarshaller = FinancialRecordUnmarshaller.Instance;
                    response.FinancialRecord = unmarshaller.Unmarshall(context, ref reader);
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
        public override AmazonServiceException UnmarshallException(JsonUnmarshallerContext context, Exception innerException, HttpStatusCode statusCode)
        {
            // This reader consumes context.Stream to extract Code, Message, Type and RequestId for
            // the generic error.
            var reader = new StreamingUtf8JsonReader(context.Stream, BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize.GetValueOrDefault(4096), context.JsonMaxDepth);
            ErrorResponse errorResponse = JsonErrorResponseUnmarshaller.GetInstance().Unmarshall(context, ref reader);
            // Copying the caller's inner exception and status here means the typed and the generic
            // exception both carry them.
            errorResponse.InnerException = innerException;
            errorResponse.StatusCode = statusCode;
            // The body bytes are wrapped in a new stream so the typed unmarshaller reads from the
            // start, independent of the reader already advanced above.
            using(var errorStream = new MemoryStream(context.GetResponseBodyBytes()))
            using(var errorResponseStreamContext = new JsonUnmarshallerContext(errorStream, false, context.ResponseData, false))
            {
                var errorResponseReader = new StreamingUtf8JsonReader(errorStream, BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize.GetValueOrDefault(4096), context.JsonMaxDepth);
                // Codes match exactly and case-sensitively, and a null Code passes every branch.
                // This operation maps AccessDenied, InternalServer, ResourceNotFound, Throttling
                // and Validation codes.
                if (errorResponse.Code != null && errorResponse.Code.Equals("AccessDeniedException"))
                {
                    return AccessDeniedExceptionUnmarshaller.Instance.Unmarshall(errorResponseStreamContext, errorResponse, ref errorResponseReader);
                }
                if (errorResponse.Code != null && errorResponse.Code.Equals("InternalServerException"))
                {
                    return InternalServerExceptionUnmarshaller.Instance.Unmarshall(errorResponseStreamContext, errorResponse, ref errorResponseReader);
                }
                if (errorResponse.Code != null && errorResponse.Code.Equals("ResourceNotFoundException"))
                {
                    return ResourceNotFoundExceptionUnmarshaller.Instance.Unmarshall(errorResponseStreamContext, errorResponse, ref errorResponseReader);
                }
                if (errorResponse.Code != null && errorResponse.Code.Equals("ThrottlingException"))
                {
                    return ThrottlingExceptionUnmarshaller.Instance.Unmarshall(errorResponseStreamContext, errorResponse, ref errorResponseReader);
                }
                if (errorResponse.Code != null && errorResponse.Code.Equals("ValidationException"))
                {
                    return ValidationExceptionUnmarshaller.Instance.Unmarshall(errorResponseStreamContext, errorResponse, ref errorResponseReader);
                }
            }
            // Covers a null or unlisted code, keeping all parsed fields in the generic exception.
            return new AmazonPaymentsException(errorResponse.Message, errorResponse.InnerException, errorResponse.Type, errorResponse.Code, errorResponse.RequestId, errorResponse.StatusCode);
        }

        private static GetFinancialRecordResponseUnmarshaller _instance = new GetFinancialRecordResponseUnmarshaller();

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static GetFinancialRecordResponseUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
