/*
 * Turns a reply to the PatchAndCompleteDocumentVersionUpload call into SDK objects. A successful
 * reply becomes an empty response object, and the body is not read. An error reply is first parsed
 * into code, message, type and request id. The code is then matched by exact text against eight
 * known names to choose a specific exception type, or the generic service exception when none
 * matches. One instance lives in a static field and is handed out through both GetInstance and
 * Instance.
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
    /// Response Unmarshaller for PatchAndCompleteDocumentVersionUpload operation
    /// </summary>  
    public class PatchAndCompleteDocumentVersionUploadResponseUnmarshaller : JsonResponseUnmarshaller
    {

        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        /// <param name="context"></param>
        /// <returns></returns>
        public override AmazonWebServiceResponse Unmarshall(JsonUnmarshallerContext context) 
        {
            // No token is read from context here, so whatever the success body holds is not copied
            // into the response; the response object carries nothing parsed by this method.
            PatchAndCompleteDocumentVersionUploadResponse response = new PatchAndCompleteDocumentVersionUploadResponse();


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
            // The shared JSON error unmarshaller reads the error body. The Code it returns is the
            // only value that selects an exception type below; the other fields are passed through
            // unchanged.
            ErrorResponse errorResponse = JsonErrorResponseUnmarshaller.GetInstance().Unmarshall(context);
            // Ordinal comparison is exact and case-sensitive, so a code of
            // "entitynotexistsexception" matches nothing and reaches the generic exception at the
            // end. The codes are all distinct, so at most one branch can match and the order of
            // the checks does not change the result.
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
            if (string.Equals(errorResponse.Code, "InvalidOperationException", StringComparison.Ordinal))
            {
                // This name binds to the WorkDocs model type, because types in the enclosing
                // Amazon.WorkDocs.Model namespace win over the imported System namespace.
                // System.InvalidOperationException could not be returned as an
                // AmazonServiceException.
                return new InvalidOperationException(errorResponse.Message, innerException, errorResponse.Type, errorResponse.Code, errorResponse.RequestId, statusCode);
            }
            if (string.Equals(errorResponse.Code, "ProhibitedStateException", StringComparison.Ordinal))
            {
                return new ProhibitedStateException(errorResponse.Message, innerException, errorResponse.Type, errorResponse.Code, errorResponse.RequestId, statusCode);
            }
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

            // Any unlisted code ends here, and so does a null Code, since string.Equals with a
            // null argument returns false. The same message, type, code, request id and HTTP
            // status are kept, so a caller can still tell errors apart by Code.
            return new AmazonWorkDocsException(errorResponse.Message, innerException, errorResponse.Type, errorResponse.Code, errorResponse.RequestId, statusCode);
        }

        /// <summary>
        /// The class holds no per-call fields, so this single instance is shared by every caller of
        /// GetInstance and Instance.
        /// </summary>
        private static PatchAndCompleteDocumentVersionUploadResponseUnmarshaller _instance = new PatchAndCompleteDocumentVersionUploadResponseUnmarshaller();        

        /// <summary>
        /// Returns the same object as the public Instance property.
        /// </summary>
        internal static PatchAndCompleteDocumentVersionUploadResponseUnmarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static PatchAndCompleteDocumentVersionUploadResponseUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }

    }
}
