/*
 * Reads a SearchPublicRecords reply. Unmarshall walks the top-level members of the JSON object and
 * keeps only nextToken and records. UnmarshallException first reads the common error fields, then
 * chooses a typed exception by error code, or falls back to AmazonAgentDiscoveryException for any
 * other code. A single static instance is exposed through Instance and GetInstance.
 */
using System;
using System.IO;
using System.Net;

using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;

namespace Amazon.AgentDiscovery.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for SearchPublicRecords operation
    /// </summary>
    public class SearchPublicRecordsResponseUnmarshaller : JsonResponseUnmarshaller
    {
        /// <summary>
        /// Reads one page: its records and the token of the next page (absent on the last page).
        /// </summary>
        public override AmazonWebServiceResponse Unmarshall(JsonUnmarshallerContext context)
        {
            SearchPublicRecordsResponse response = new SearchPublicRecordsResponse();

            // When the buffer size setting is unset, the reader uses 4096 bytes.
            var reader = new StreamingUtf8JsonReader(context.Stream, BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize.GetValueOrDefault(4096), context.JsonMaxDepth);
            context.Read(ref reader);
            // The depth is captured after entering the object. ReadAtDepth then stops at the end
            // of that object, and keys nested inside records are not mistaken for top-level names.
            int currentDepth = context.CurrentDepth;
            while (context.ReadAtDepth(currentDepth, ref reader))
            {
                if (context.TestExpression("nextToken", currentDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    // When the body has no nextToken, NextToken stays null.
                    response.NextToken = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("records", currentDepth, ref reader))
                {
                    // A new list unmarshaller is built for each reply, and it wraps the shared
                    // PublicRecordUnmarshaller that reads each element.
                    var unmarshaller = new JsonListUnmarshaller<PublicRecord, PublicRecordUnmarshaller>(PublicRecordUnmarshaller.Instance);
                    response.Records = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
            }

            // A body with neither key still produces a response, with both properties left at
            // their defaults.
            return response;
        }

        /// <summary>
        /// Turns an error answer into the typed exception for its code, or the service's
        /// base exception for any other code.
        /// </summary>
        public override AmazonServiceException UnmarshallException(JsonUnmarshallerContext context, Exception innerException, HttpStatusCode statusCode)
        {
            var reader = new StreamingUtf8JsonReader(context.Stream, BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize.GetValueOrDefault(4096), context.JsonMaxDepth);
            // This first pass reads Code, Message, Type and RequestId, which decide the branch
            // below.
            ErrorResponse errorResponse = JsonErrorResponseUnmarshaller.GetInstance().Unmarshall(context, ref reader);
            // These are set before the branching so every exception, including the fallback,
            // carries the cause and HTTP status.
            errorResponse.InnerException = innerException;
            errorResponse.StatusCode = statusCode;
            // The typed unmarshallers read the body again, from a copy of its bytes.
            using (var ms = new MemoryStream(context.GetResponseBodyBytes()))
            using (var errorResponseContext = new JsonUnmarshallerContext(ms, false, context.ResponseData, false))
            {
                var errorReader = new StreamingUtf8JsonReader(ms, BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize.GetValueOrDefault(4096), context.JsonMaxDepth);
                // string.Equals compares ordinally and is case-sensitive. A null or unlisted code
                // matches none of these and reaches the fallback.
                if (string.Equals(errorResponse.Code, "InternalServerException"))
                {
                    return InternalServerExceptionUnmarshaller.Instance.Unmarshall(errorResponseContext, errorResponse, ref errorReader);
                }
                if (string.Equals(errorResponse.Code, "ThrottlingException"))
                {
                    // ThrottlingExceptionUnmarshaller builds its exception from errorResponse
                    // alone and does not read from errorReader.
                    return ThrottlingExceptionUnmarshaller.Instance.Unmarshall(errorResponseContext, errorResponse, ref errorReader);
                }
                if (string.Equals(errorResponse.Code, "ValidationException"))
                {
                    return ValidationExceptionUnmarshaller.Instance.Unmarshall(errorResponseContext, errorResponse, ref errorReader);
                }
            }
            // Reached after the copied stream and context have been disposed. It uses only the
            // fields gathered by the first pass.
            return new AmazonAgentDiscoveryException(errorResponse.Message, errorResponse.InnerException, errorResponse.Type, errorResponse.Code, errorResponse.RequestId, errorResponse.StatusCode);
        }

        /// <summary>
        /// Created once when the class is first used, and returned by both GetInstance and
        /// Instance.
        /// </summary>
        private static SearchPublicRecordsResponseUnmarshaller _instance = new SearchPublicRecordsResponseUnmarshaller();

        internal static SearchPublicRecordsResponseUnmarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static SearchPublicRecordsResponseUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
