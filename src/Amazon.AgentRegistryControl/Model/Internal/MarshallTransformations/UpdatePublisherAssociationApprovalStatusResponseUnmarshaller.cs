/*
 * Turns responses to the approval-status update into SDK objects. A success becomes a new response
 * object. An error body is parsed into generic fields such as code, message and request id, and is
 * then mapped to a typed exception when its code is known. The error path reads the body twice:
 * once for the generic fields, and once from a fresh stream over the body bytes for the matched
 * exception's own unmarshaller. Both static accessors expose one shared instance.
 */
using System;
using System.Net;
using System.IO;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Serialization;

using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;
using Amazon.AgentRegistryControl.Model;
using Amazon.Runtime.Endpoints;

namespace Amazon.AgentRegistryControl.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for UpdatePublisherAssociationApprovalStatus operation
    /// </summary>  
    public class UpdatePublisherAssociationApprovalStatusResponseUnmarshaller : JsonResponseUnmarshaller
    {

        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        /// <param name="context"></param>
        /// <returns></returns>
        public override AmazonWebServiceResponse Unmarshall(JsonUnmarshallerContext context)
        {
            
            // The success body is not read here, so nothing from the payload is copied into the
            // new response.
            return new UpdatePublisherAssociationApprovalStatusResponse();
        }

        /// <summary>
        /// Unmarshaller error response to exception.
        /// </summary>  
        /// <param name="context"></param>
        /// <param name="innerException"></param>
        /// <param name="statusCode"></param>
        /// <returns></returns>
        public override AmazonServiceException UnmarshallException(JsonUnmarshallerContext context, Exception innerException, System.Net.HttpStatusCode statusCode)
        {
            // The buffer size comes from the shared config and falls back to 4096 bytes when that
            // value is null. The depth limit comes from the context.
            var reader = new Amazon.Runtime.Internal.Util.StreamingUtf8JsonReader(context.Stream, Amazon.BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize ?? 4096, context.JsonMaxDepth);

            var errorResponse = Amazon.Runtime.Internal.Transform.JsonErrorResponseUnmarshaller
                        .GetInstance()
                        .Unmarshall(context, ref reader);

            // The inner exception and HTTP status are stored on errorResponse, so they travel with
            // it into whichever exception is built below.
            errorResponse.InnerException = innerException;
            errorResponse.StatusCode = statusCode;

            // A new MemoryStream over the body bytes gives the typed unmarshallers a reader that
            // starts at the beginning of the payload, separate from the reader used above.
            using(var ms = new System.IO.MemoryStream(context.GetResponseBodyBytes()))
            using(var unmarshallerContext = new JsonUnmarshallerContext(ms, false, context.ResponseData))
            {
                var jsonReader = new Amazon.Runtime.Internal.Util.StreamingUtf8JsonReader(ms, Amazon.BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize ?? 4096, context.JsonMaxDepth);

                // Codes are compared ordinally, so matching is exact and case-sensitive.
                // "ThrottlingException" reaches its typed unmarshaller, while
                // "throttlingexception" falls through to the generic exception.
                if (string.Equals(errorResponse.Code, "AccessDeniedException", StringComparison.Ordinal))
                {
                    return AccessDeniedExceptionUnmarshaller.Instance.Unmarshall(unmarshallerContext, errorResponse, ref jsonReader);
                }
                if (string.Equals(errorResponse.Code, "ConflictException", StringComparison.Ordinal))
                {
                    return ConflictExceptionUnmarshaller.Instance.Unmarshall(unmarshallerContext, errorResponse, ref jsonReader);
                }
                if (string.Equals(errorResponse.Code, "InternalServerException", StringComparison.Ordinal))
                {
                    return InternalServerExceptionUnmarshaller.Instance.Unmarshall(unmarshallerContext, errorResponse, ref jsonReader);
                }
                if (string.Equals(errorResponse.Code, "ThrottlingException", StringComparison.Ordinal))
                {
                    return ThrottlingExceptionUnmarshaller.Instance.Unmarshall(unmarshallerContext, errorResponse, ref jsonReader);
                }
                if (string.Equals(errorResponse.Code, "ValidationException", StringComparison.Ordinal))
                {
                    return ValidationExceptionUnmarshaller.Instance.Unmarshall(unmarshallerContext, errorResponse, ref jsonReader);
                }
                
            }
            
            // Reached for any code not matched above, including a null code, since string.Equals
            // with null returns false. The generic exception keeps the raw message, type, code,
            // request id and status.
            return new AmazonAgentRegistryControlException(errorResponse.Message, errorResponse.InnerException, errorResponse.Type, errorResponse.Code, errorResponse.RequestId, errorResponse.StatusCode);
        }

        /// <summary>
        /// Singleton instance of Unmarshaller to reduce allocations
        /// </summary>
        internal static UpdatePublisherAssociationApprovalStatusResponseUnmarshaller GetInstance()
        {
            // Returns the same instance as the Instance property.
            return _instance;
        }

        /// <summary>
        /// Singleton Unmarshaller.
        /// </summary>
        public static UpdatePublisherAssociationApprovalStatusResponseUnmarshaller Instance
        {
            get { return _instance; }
        }
        static UpdatePublisherAssociationApprovalStatusResponseUnmarshaller _instance = new UpdatePublisherAssociationApprovalStatusResponseUnmarshaller();
    }
}
