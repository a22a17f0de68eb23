/*
 * Maps a DeleteServiceFunctionResources reply onto a DeleteServiceFunctionResourcesResponse by
 * reading resources, serviceArn and serviceFunctionId from the top-level JSON object. On failure,
 * UnmarshallException reads the error envelope from the live stream. It then parses the buffered
 * body bytes again through a private context and hands them to the unmarshaller for the matching
 * error code. When no code matches, it falls back to a general service exception. All callers use
 * one static instance.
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
    /// Response Unmarshaller for DeleteServiceFunctionResources operation
    /// </summary>  
    public class DeleteServiceFunctionResourcesResponseUnmarshaller : JsonResponseUnmarshaller
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        public override AmazonWebServiceResponse Unmarshall(JsonUnmarshallerContext context)
        {
            DeleteServiceFunctionResourcesResponse response = new DeleteServiceFunctionResourcesResponse();
            // The buffer size comes from configuration and falls back to 4096 bytes; the depth
            // limit is taken from the context.
            StreamingUtf8JsonReader reader = new StreamingUtf8JsonReader(context.Stream, BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize.GetValueOrDefault(4096), context.JsonMaxDepth);

            // The depth recorded after the opening token keeps the loop at the top level of the
            // object, so matching happens only on its own property names.
            context.Read(ref reader); int currentDepth = context.CurrentDepth;
            while (context.ReadAtDepth(currentDepth, ref reader))
            {
                // The resources property is read by a list unmarshaller that applies
                // StringUnmarshaller to each element. A new list unmarshaller is created on every
                // match.
                if (context.TestExpression("resources", currentDepth, ref reader))
                {
                    var unmarshaller = new JsonListUnmarshaller<string, StringUnmarshaller>(StringUnmarshaller.Instance);
                    response.Resources = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                // Each matched property is assigned and the loop continues. A repeated property
                // therefore keeps its last value, and unknown properties are skipped.
                if (context.TestExpression("serviceArn", currentDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    response.ServiceArn = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("serviceFunctionId", currentDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    response.ServiceFunctionId = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
            }

            // Fields missing from the body stay unset on the returned response.
            return response;
        }

        /// <summary>
        /// Unmarshaller error response to exception.
        /// </summary>  
        public override AmazonServiceException UnmarshallException(JsonUnmarshallerContext context, Exception innerException, System.Net.HttpStatusCode statusCode)
        {
            StreamingUtf8JsonReader reader = new StreamingUtf8JsonReader(context.Stream, BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize.GetValueOrDefault(4096), context.JsonMaxDepth);
            // This read consumes context.Stream, so the body cannot be read from that stream a
            // second time.
            ErrorResponse errorResponse = JsonErrorResponseUnmarshaller.GetInstance().Unmarshall(context, ref reader);
            errorResponse.InnerException = innerException;
            errorResponse.StatusCode = statusCode;
            // The body bytes are wrapped in a new MemoryStream with a private context, which lets
            // the selected exception unmarshaller read the error body from its beginning.
            using (var ms = new System.IO.MemoryStream(context.GetResponseBodyBytes()))
            using (var privateContext = new JsonUnmarshallerContext(ms, false, context.ResponseData, false))
            {
                StreamingUtf8JsonReader privateReader = new StreamingUtf8JsonReader(ms, BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize.GetValueOrDefault(4096), context.JsonMaxDepth);
                // Matching is exact and case-sensitive, and a null code bypasses every check.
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

            // Used for a null code or any code outside the five handled names. It keeps the
            // envelope's message, type, code, request id and status code.
            return new AmazonResiliencehubv2Exception(errorResponse.Message, errorResponse.InnerException, errorResponse.Type, errorResponse.Code, errorResponse.RequestId, errorResponse.StatusCode);
        }

        /// <summary>
        /// Shared instance created once; both accessors below return it.
        /// </summary>
        private static DeleteServiceFunctionResourcesResponseUnmarshaller _instance = new DeleteServiceFunctionResourcesResponseUnmarshaller();        

        /// <summary>
        /// Gets the instance of the DeleteServiceFunctionResourcesResponseUnmarshaller
        /// </summary>
        internal static DeleteServiceFunctionResourcesResponseUnmarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Gets the instance of the DeleteServiceFunctionResourcesResponseUnmarshaller
        /// </summary>
        public static DeleteServiceFunctionResourcesResponseUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
