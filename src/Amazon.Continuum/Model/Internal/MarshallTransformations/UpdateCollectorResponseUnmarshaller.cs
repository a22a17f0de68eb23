/*
 * Turns an UpdateCollector HTTP response into either an UpdateCollectorResponse or a service
 * exception. Unmarshall walks the top-level JSON object and copies eight known members onto the
 * response. It casts the status and type strings to CollectorStatus and CollectorType, and reads
 * timestamps through the nullable DateTime unmarshaller. UnmarshallException reads the generic
 * error fields first, then wraps the body bytes in a new stream so a code-specific unmarshaller
 * gets a fresh reader. Six error codes have their own branches, and any other code, or none,
 * yields a plain AmazonContinuumException.
 */
using System;
using System.IO;
using System.Net;

using System.Text.Json;
using System.Text.Json.Serialization;

using Amazon.Continuum.Model;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;


namespace Amazon.Continuum.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for UpdateCollector operation
    /// </summary>  
    public class UpdateCollectorResponseUnmarshaller : JsonResponseUnmarshaller
    {

        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        public override AmazonWebServiceResponse Unmarshall(JsonUnmarshallerContext context)
        {
            UpdateCollectorResponse response = new UpdateCollectorResponse();
            
            // The buffer size comes from BELLATIAConfigs when it is set, otherwise 4096 bytes. The
            // maximum nesting depth comes from the context.
            StreamingUtf8JsonReader reader = new StreamingUtf8JsonReader(context.Stream, BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize ?? 4096, context.JsonMaxDepth);
            // Moves onto the top-level object, so the depth read next is the depth at which the
            // response's members sit.
            context.Read(ref reader);
            var targetDepth = context.CurrentDepth;
            // Unlike the DTO unmarshallers, this method has no empty-body or JSON null check.
            // Unknown keys match no branch, and the response keeps its defaults for any member
            // that is absent.
            while (context.ReadAtDepth(targetDepth, ref reader))
            {
                if (context.TestExpression("collectorArn", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    response.CollectorArn = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("collectorId", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    response.CollectorId = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("configRecorderArn", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    response.ConfigRecorderArn = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("createdAt", targetDepth, ref reader))
                {
                    var unmarshaller = NullableDateTimeUnmarshaller.Instance;
                    // createdAt and updatedAt both use the nullable DateTime unmarshaller, so a
                    // body without either key leaves that property unset.
                    response.CreatedAt = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                // The response carries k8ClusterRole as a string and stores it in
                // KubernetesClusterRoleArn, while the update request sends the same key as a
                // nested object.
                if (context.TestExpression("k8ClusterRole", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    response.KubernetesClusterRoleArn = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("status", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    // Status and type arrive as strings and are cast to their own types. No check
                    // against known values happens in this method.
                    response.Status = (CollectorStatus)unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("type", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    response.Type = (CollectorType)unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("updatedAt", targetDepth, ref reader))
                {
                    var unmarshaller = NullableDateTimeUnmarshaller.Instance;
                    response.UpdatedAt = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
            }
      
            return response;
        }

        /// <summary>
        /// Unmarshaller error response to exception.
        /// </summary>  
        /// <param name="context">The response unmarshaller context.</param>
        /// <param name="innerException">An inner exception to attach to the response exception.</param>
        /// <param name="statusCode">The HTTP status code to attach to the response exception.</param>
        /// <returns>The response exception.</returns>
        public override AmazonServiceException UnmarshallException(JsonUnmarshallerContext context, Exception innerException, System.Net.HttpStatusCode statusCode)
        {
            var utf8JsonReader = new StreamingUtf8JsonReader(context.Stream, BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize ?? 4096, context.JsonMaxDepth);
            // The generic pass supplies the code that picks the exception type, plus the message,
            // type and request id that every exception below carries.
            var errorResponse = JsonErrorResponseUnmarshaller.GetInstance().Unmarshall(context, ref utf8JsonReader);
            // The inner exception and status code come from the caller, not from the body.
            errorResponse.InnerException = innerException;
            errorResponse.StatusCode = statusCode;
          
            // The first pass already read from context.Stream, so the body bytes are wrapped in a
            // fresh MemoryStream with its own context and reader. The using blocks dispose both,
            // even when a branch returns early.
            using(var ms = new MemoryStream(context.GetResponseBodyBytes()))
            {
                using(var errorResponseContext = new JsonUnmarshallerContext(ms, false, context.ResponseData, false))
                {
                    var errorResponseReader = new StreamingUtf8JsonReader(ms, BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize ?? 4096, context.JsonMaxDepth);
                    // Codes match exactly and case-sensitively, and the checks run in order with
                    // the first match returning. A null Code skips all of them.
                    if (errorResponse.Code != null && errorResponse.Code.Equals("AccessDeniedException"))
                    {
                        return AccessDeniedExceptionUnmarshaller.Instance.Unmarshall(errorResponseContext, errorResponse, ref errorResponseReader);
                    }
                    if (errorResponse.Code != null && errorResponse.Code.Equals("ConflictException"))
                    {
                        return ConflictExceptionUnmarshaller.Instance.Unmarshall(errorResponseContext, errorResponse, ref errorResponseReader);
                    }
                    if (errorResponse.Code != null && errorResponse.Code.Equals("InternalServerException"))
                    {
                        return InternalServerExceptionUnmarshaller.Instance.Unmarshall(errorResponseContext, errorResponse, ref errorResponseReader);
                    }
                    // Unlike StartIntegrationAuthorization, this operation maps
                    // ResourceNotFoundException to its own exception type.
                    if (errorResponse.Code != null && errorResponse.Code.Equals("ResourceNotFoundException"))
                    {
                        return ResourceNotFoundExceptionUnmarshaller.Instance.Unmarshall(errorResponseContext, errorResponse, ref errorResponseReader);
                    }
                    if (errorResponse.Code != null && errorResponse.Code.Equals("ThrottlingException"))
                    {
                        return ThrottlingExceptionUnmarshaller.Instance.Unmarshall(errorResponseContext, errorResponse, ref errorResponseReader);
                    }
                    if (errorResponse.Code != null && errorResponse.Code.Equals("ValidationException"))
                    {
                        return ValidationExceptionUnmarshaller.Instance.Unmarshall(errorResponseContext, errorResponse, ref errorResponseReader);
                    }
                }
            }
            
            // Reached for a null or unlisted code. A lowercase "throttlingexception", for example,
            // does not match the ThrottlingException branch and ends here with its code and
            // message kept.
            return new AmazonContinuumException(errorResponse.Message, errorResponse.InnerException, errorResponse.Type, errorResponse.Code, errorResponse.RequestId, errorResponse.StatusCode);
        }
        
        /// <summary>
        /// Shared instance returned by both GetInstance and Instance.
        /// </summary>
        private static UpdateCollectorResponseUnmarshaller _instance = new UpdateCollectorResponseUnmarshaller();        

        internal static UpdateCollectorResponseUnmarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static UpdateCollectorResponseUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
