/*
 * Turns a reply to the PublishComments call into SDK objects. A successful reply yields an empty
 * PublishCommentsResponse, and nothing is read from the body. An error reply is decoded, and its
 * code is matched by exact text against eight known names, each of which maps to a matching
 * exception type. Any other code becomes the generic AmazonWorkDocsException. The single static
 * instance is reached through GetInstance or Instance.
 */
using System;
using System.Net;

using Amazon.WorkDocs.Model;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;
using ThirdParty.Json.LitJson;

namespace Amazon.WorkDocs.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for PublishComments operation
    /// </summary>  
    public class PublishCommentsResponseUnmarshaller : JsonResponseUnmarshaller
    {

        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        /// <param name="context"></param>
        /// <returns></returns>
        public override AmazonWebServiceResponse Unmarshall(JsonUnmarshallerContext context) 
        {
            // The context is not read, so the response holds no values parsed from the success
            // body.
            PublishCommentsResponse response = new PublishCommentsResponse();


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
            // The error body is parsed once, and the resulting Code alone decides which exception
            // is built below.
            ErrorResponse errorResponse = JsonErrorResponseUnmarshaller.GetInstance().Unmarshall(context);
            // The comparison is ordinal and case-sensitive, and the listed codes are all distinct,
            // so at most one branch returns. An unlisted code falls to the generic exception at
            // the end.
            if (string.Equals(errorResponse.Code, "DocumentLockedForCommentsException", StringComparison.Ordinal))
            {
                return new DocumentLockedForCommentsException(errorResponse.Message, innerException, errorResponse.Type, errorResponse.Code, errorResponse.RequestId, statusCode);
            }
            if (string.Equals(errorResponse.Code, "EntityNotExistsException", StringComparison.Ordinal))
            {
                return new EntityNotExistsException(errorResponse.Message, innerException, errorResponse.Type, errorResponse.Code, errorResponse.RequestId, statusCode);
            }
            if (string.Equals(errorResponse.Code, "FailedDependencyException", StringComparison.Ordinal))
            {
                return new FailedDependencyException(errorResponse.Message, innerException, errorResponse.Type, errorResponse.Code, errorResponse.RequestId, statusCode);
            }
            if (string.Equals(errorResponse.Code, "InvalidAuthenticationTokenException", StringComparison.Ordinal))
            {
                return new InvalidAuthenticationTokenException(errorResponse.Message, innerException, errorResponse.Type, errorResponse.Code, errorResponse.RequestId, statusCode);
            }
            if (string.Equals(errorResponse.Code, "ProhibitedStateException", StringComparison.Ordinal))
            {
                return new ProhibitedStateException(errorResponse.Message, innerException, errorResponse.Type, errorResponse.Code, errorResponse.RequestId, statusCode);
            }
            // The status code comes from the caller and is not checked against the error code. For
            // example, "ServiceUnavailableException" sent with any status yields this exception
            // carrying that status.
            if (string.Equals(errorResponse.Code, "ServiceUnavailableException", StringComparison.Ordinal))
            {
                return new ServiceUnavailableException(errorResponse.Message, innerException, errorResponse.Type, errorResponse.Code, errorResponse.RequestId, statusCode);
            }
            if (string.Equals(errorResponse.Code, "UnauthorizedOperationException", StringComparison.Ordinal))
            {
                return new UnauthorizedOperationException(errorResponse.Message, innerException, errorResponse.Type, errorResponse.Code, errorResponse.RequestId, statusCode);
            }
            if (string.Equals(errorResponse.Code, "UnauthorizedResourceAccessException", StringComparison.Ordinal))
            {
                return new UnauthorizedResourceAccessException(errorResponse.Message, innerException, errorResponse.Type, errorResponse.Code, errorResponse.RequestId, statusCode);
            }

            // This is the fallback for every other code, including a null one. The full message,
            // type, code, request id and status are kept, so no detail is lost.
            return new AmazonWorkDocsException(errorResponse.Message, innerException, errorResponse.Type, errorResponse.Code, errorResponse.RequestId, statusCode);
        }

        /// <summary>
        /// The unmarshaller has no per-call fields, so one shared instance is used for every call.
        /// </summary>
        private static PublishCommentsResponseUnmarshaller _instance = new PublishCommentsResponseUnmarshaller();        

        /// <summary>
        /// Returns the same object as the Instance property.
        /// </summary>
        internal static PublishCommentsResponseUnmarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static PublishCommentsResponseUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }

    }
}
