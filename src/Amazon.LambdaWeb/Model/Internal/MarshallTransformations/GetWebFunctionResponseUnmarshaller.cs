/*
 * Reads the JSON body of a successful GetWebFunction call into a GetWebFunctionResponse, and maps
 * an error body to one of five service exceptions or the base exception. Unmarshall walks the
 * top-level members once. It reads the names, ARN and state reason as strings, the timestamps as
 * nullable dates, and the state through a string conversion. UnmarshallException parses the error
 * envelope first, then gives the specific unmarshaller a fresh stream over the saved body bytes.
 * The one shared instance is reached through Instance and GetInstance.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text.Json;
using System.Text.Encodings.Web;

using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;
using Amazon.LambdaWeb.Model;
using Amazon.LambdaWeb.Model.Internal.MarshallTransformations;
using Amazon.LambdaWeb.Internal;

namespace Amazon.LambdaWeb.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// GetWebFunction Response Unmarshaller
    /// </summary>
    public class GetWebFunctionResponseUnmarshaller : JsonResponseUnmarshaller
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        /// <param name="context"></param>
        /// <returns></returns>
        public override AmazonWebServiceResponse Unmarshall(JsonUnmarshallerContext context)
        {
            GetWebFunctionResponse response = new GetWebFunctionResponse();
            // The buffer size falls back to 0x1000 when the BELLATIAConfigs setting has no value.
            Amazon.Runtime.Internal.Util.StreamingUtf8JsonReader reader = new Amazon.Runtime.Internal.Util.StreamingUtf8JsonReader(context.Stream, BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize.GetValueOrDefault(0x1000), context.JsonMaxDepth);
            context.Read(ref reader);
            // Recorded after the first read, this depth limits the loop to the response object's
            // members, so nested values never reach the name tests.
            int currentDepth = context.CurrentDepth;
            while(context.ReadAtDepth(currentDepth, ref reader))
            {
                // Each branch consumes one member's value and continues to the next member. Names
                // with no branch set nothing, and absent names leave their properties unset.
                if(context.TestExpression("createdAt", currentDepth, ref reader))
                {
                    var unmarshaller = NullableDateTimeUnmarshaller.Instance;
                    response.CreatedAt = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if(context.TestExpression("functionArn", currentDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    response.FunctionArn = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if(context.TestExpression("functionName", currentDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    response.FunctionName = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if(context.TestExpression("state", currentDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    // The string is turned into FunctionState through that type's explicit
                    // conversion from string.
                    response.State = (FunctionState)unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if(context.TestExpression("stateReason", currentDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    response.StateReason = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if(context.TestExpression("updatedAt", currentDepth, ref reader))
                {
                    var unmarshaller = NullableDateTimeUnmarshaller.Instance;
                    response.UpdatedAt = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }

            }


            // An empty object still yields a response, with every property left unset.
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
            Amazon.Runtime.Internal.Util.StreamingUtf8JsonReader reader = new Amazon.Runtime.Internal.Util.StreamingUtf8JsonReader(context.Stream, BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize.GetValueOrDefault(0x1000), context.JsonMaxDepth);
            // Generic parsing fills Code, Message, Type and RequestId from the envelope and
            // advances the original stream. The status and inner exception are attached next.
            ErrorResponse errorResponse = JsonErrorResponseUnmarshaller.GetInstance().Unmarshall(context, ref reader);
            errorResponse.InnerException = innerException;
            errorResponse.StatusCode = statusCode;
            // The specific unmarshallers need the body from its start, so the saved bytes are
            // wrapped in a new stream and context. Both are disposed when this block exits.
            byte[] restoreBody = context.GetResponseBodyBytes();
            using (var streamCopy = new MemoryStream(restoreBody))
            using (var contextCopy = new JsonUnmarshallerContext(streamCopy, false, context.ResponseData))
            {
                Amazon.Runtime.Internal.Util.StreamingUtf8JsonReader readerCopy = new Amazon.Runtime.Internal.Util.StreamingUtf8JsonReader(streamCopy, BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize.GetValueOrDefault(0x1000), context.JsonMaxDepth);
                // Matching is an exact, case-sensitive comparison, and a null Code passes through
                // all five tests.
                if (errorResponse.Code != null && errorResponse.Code.Equals("AccessDeniedException"))
                {
                    return AccessDeniedExceptionUnmarshaller.Instance.Unmarshall(contextCopy,errorResponse, ref readerCopy);
                }
                if (errorResponse.Code != null && errorResponse.Code.Equals("InternalServerException"))
                {
                    return InternalServerExceptionUnmarshaller.Instance.Unmarshall(contextCopy,errorResponse, ref readerCopy);
                }
                if (errorResponse.Code != null && errorResponse.Code.Equals("ResourceNotFoundException"))
                {
                    return ResourceNotFoundExceptionUnmarshaller.Instance.Unmarshall(contextCopy,errorResponse, ref readerCopy);
                }
                if (errorResponse.Code != null && errorResponse.Code.Equals("ThrottlingException"))
                {
                    return ThrottlingExceptionUnmarshaller.Instance.Unmarshall(contextCopy,errorResponse, ref readerCopy);
                }
                if (errorResponse.Code != null && errorResponse.Code.Equals("ValidationException"))
                {
                    return ValidationExceptionUnmarshaller.Instance.Unmarshall(contextCopy,errorResponse, ref readerCopy);
                }
            }
            // Any other code reaches this base exception, built from the same envelope fields.
            return new AmazonLambdaWebException(errorResponse.Message, errorResponse.InnerException, errorResponse.Type, errorResponse.Code, errorResponse.RequestId, errorResponse.StatusCode);
        }

        /// <summary>
        /// Holds the only instance this class creates; the class has no per-call fields.
        /// </summary>
        private static GetWebFunctionResponseUnmarshaller _instance = new GetWebFunctionResponseUnmarshaller();        

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static GetWebFunctionResponseUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary> 
        internal static GetWebFunctionResponseUnmarshaller GetInstance()
        {
            return _instance;
        }
    }
}
