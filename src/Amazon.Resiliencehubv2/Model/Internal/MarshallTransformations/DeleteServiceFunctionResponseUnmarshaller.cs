/*
 * Reads a DeleteServiceFunction reply into a DeleteServiceFunctionResponse, taking only
 * serviceFunctionId from the top-level JSON object. For an error reply, UnmarshallException parses
 * the error envelope and re-reads the buffered body through a separate context. It then picks an
 * exception unmarshaller by error code, or builds a general exception when none applies. One
 * static instance is shared by all callers.
 */
using System;
using System.Collections.Generic;
using System.Net;

using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;

namespace Amazon.Resiliencehubv2.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for DeleteServiceFunction operation
    /// </summary>  
    public class DeleteServiceFunctionResponseUnmarshaller : JsonResponseUnmarshaller
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        public override AmazonWebServiceResponse Unmarshall(JsonUnmarshallerContext context)
        {
            DeleteServiceFunctionResponse response = new DeleteServiceFunctionResponse();
            // Buffer size is the configured value or 4096 bytes when unset, and nesting is limited
            // by the context's JSON depth.
            StreamingUtf8JsonReader reader = new StreamingUtf8JsonReader(context.Stream, BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize.GetValueOrDefault(4096), context.JsonMaxDepth);

            // Reading the first token fixes the depth of the top-level object, and ReadAtDepth
            // then steps through that object's properties only.
            context.Read(ref reader); int currentDepth = context.CurrentDepth;
            while (context.ReadAtDepth(currentDepth, ref reader))
            {
                // Only serviceFunctionId is copied. Other properties fall through without effect,
                // and a repeated serviceFunctionId ends with its last value.
                if (context.TestExpression("serviceFunctionId", currentDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    response.ServiceFunctionId = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
            }

            // If serviceFunctionId never appears, the response comes back with it unset.
            return response;
        }

        /// <summary>
        /// Unmarshaller error response to exception.
        /// </summary>  
        public override AmazonServiceException UnmarshallException(JsonUnmarshallerContext context, Exception innerException, System.Net.HttpStatusCode statusCode)
        {
            StreamingUtf8JsonReader reader = new StreamingUtf8JsonReader(context.Stream, BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize.GetValueOrDefault(4096), context.JsonMaxDepth);
            // The envelope read uses up the original stream, which is why the typed handlers work
            // from a copy of the body bytes below.
            ErrorResponse errorResponse = JsonErrorResponseUnmarshaller.GetInstance().Unmarshall(context, ref reader);
            errorResponse.InnerException = innerException;
            errorResponse.StatusCode = statusCode;
            // The fresh MemoryStream and private context let the chosen exception unmarshaller
            // start reading at the first byte of the body.
            using (var ms = new System.IO.MemoryStream(context.GetResponseBodyBytes()))
            using (var privateContext = new JsonUnmarshallerContext(ms, false, context.ResponseData, false))
            {
                StreamingUtf8JsonReader privateReader = new StreamingUtf8JsonReader(ms, BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize.GetValueOrDefault(4096), context.JsonMaxDepth);
                // Ordinal, case-sensitive comparison. A null code skips straight to the general
                // exception.
                if (errorResponse.Code != null && errorResponse.Code.Equals("AccessDeniedException"))
                {
                    return AccessDeniedExceptionUnmarshaller.Instance.Unmarshall(privateContext, errorResponse, ref privateReader);
                }
                if (errorResponse.Code != null && errorResponse.Code.Equals("ConflictException"))
                {
                    return ConflictExceptionUnmarshaller.Instance.Unmarshall(privateContext, errorResponse, ref privateReader);
                }
                if (errorResponse.Code != null && errorResponse.Code.Equals("InternalServerException"))
                {
                    return InternalServerExceptionUnmarshaller.Instance.Unmarshall(privateContext, errorResponse, ref privateReader);
                }
                if (errorResponse.Code != null && errorResponse.Code.Equals("ResourceNotFoundException"))
                {
                    return ResourceNotFoundExceptionUnmarshaller.Instance.Unmarshall(privateContext, errorResponse, ref privateReader);
                }
                if (errorResponse.Code != null && errorResponse.Code.Equals("ValidationException"))
                {
                    return ValidationExceptionUnmarshaller.Instance.Unmarshall(privateContext, errorResponse, ref privateReader);
                }
            }

            // Fallback for unknown or null codes, preserving message, type, code, request id and
            // status code.
            return new AmazonResiliencehubv2Exception(errorResponse.Message, errorResponse.InnerException, errorResponse.Type, errorResponse.Code, errorResponse.RequestId, errorResponse.StatusCode);
        }

        /// <summary>
        /// Created once at type initialization and handed out by GetInstance and Instance.
        /// </summary>
        private static DeleteServiceFunctionResponseUnmarshaller _instance = new DeleteServiceFunctionResponseUnmarshaller();        

        /// <summary>
        /// Gets the instance of the DeleteServiceFunctionResponseUnmarshaller
        /// </summary>
        internal static DeleteServiceFunctionResponseUnmarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Gets the instance of the DeleteServiceFunctionResponseUnmarshaller
        /// </summary>
        public static DeleteServiceFunctionResponseUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
