/*
 * Turns the service's reply to a domain-for-organization deletion into SDK objects. A successful
 * reply becomes an empty response object, and an error reply becomes a typed exception chosen by
 * its error code. The generic error fields are parsed first. The raw body is then read again
 * through a second context, so the chosen exception unmarshaller can fill its own fields. One
 * shared instance serves every call.
 */
using System;
using System.Net;

using Amazon.CloudWatchOmni.Model;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;
using Amazon.Extensions.CborProtocol.Internal.Transform;
using System.Formats.Cbor;
using System.IO;

namespace Amazon.CloudWatchOmni.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for DeleteDomainForOrganization operation
    /// </summary>  
    public class DeleteDomainForOrganizationResponseUnmarshaller : CborResponseUnmarshaller
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        public override AmazonWebServiceResponse Unmarshall(CborUnmarshallerContext context) 
        { 
            // On success the body is never read, because the response carries no fields here and
            // the context is left untouched.
            DeleteDomainForOrganizationResponse response = new DeleteDomainForOrganizationResponse();


            return response;
        }

        /// <summary>
        /// Unmarshaller error response to exception.
        /// </summary>  
        public override AmazonServiceException UnmarshallException(CborUnmarshallerContext context, Exception innerException, HttpStatusCode statusCode)
        {
            // Parses code, message, type and request id from the error body; the code picks the
            // branch below.
            ErrorResponse errorResponse = CborErrorResponseUnmarshaller.GetInstance().Unmarshall(context);
            errorResponse.InnerException = innerException;
            errorResponse.StatusCode = statusCode;
            // The body bytes go into a new stream and context so the specific unmarshaller starts
            // at the beginning of the body, wherever the first parse stopped. The using blocks
            // dispose both on every return path.
            byte[] messageBytes = context.GetResponseBodyBytes();
            using (var bodyStream = new MemoryStream(messageBytes))
            using (var contextCopy = new CborUnmarshallerContext(bodyStream, false, context.ResponseData, false))
            {
                // Codes match by exact, case-sensitive comparison, and a null code skips every
                // branch. For example, "ThrottlingException" reaches the throttling branch while
                // "throttlingexception" falls through.
                if(errorResponse.Code != null && errorResponse.Code.Equals("AccessDeniedException"))
                    return AccessDeniedExceptionUnmarshaller.Instance.Unmarshall(contextCopy, errorResponse);

                if(errorResponse.Code != null && errorResponse.Code.Equals("ConflictException"))
                    return ConflictExceptionUnmarshaller.Instance.Unmarshall(contextCopy, errorResponse);

                if(errorResponse.Code != null && errorResponse.Code.Equals("InternalServerException"))
                    return InternalServerExceptionUnmarshaller.Instance.Unmarshall(contextCopy, errorResponse);

                if(errorResponse.Code != null && errorResponse.Code.Equals("ThrottlingException"))
                    return ThrottlingExceptionUnmarshaller.Instance.Unmarshall(contextCopy, errorResponse);

                if(errorResponse.Code != null && errorResponse.Code.Equals("ValidationException"))
                    return ValidationExceptionUnmarshaller.Instance.Unmarshall(contextCopy, errorResponse);
            }

            // Unmatched or null codes end here as the service's base exception, carrying the
            // parsed fields and the status code.
            return new AmazonCloudWatchOmniException(errorResponse.Message, errorResponse.InnerException,
                errorResponse.Type, errorResponse.Code, errorResponse.RequestId, errorResponse.StatusCode);
        }
        
        internal static DeleteDomainForOrganizationResponseUnmarshaller GetInstance()
        {
            return _instance;
        }
        public static DeleteDomainForOrganizationResponseUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
        /// <summary>
        /// Created once when the type initializes; GetInstance and Instance both return this
        /// object.
        /// </summary>
        private static DeleteDomainForOrganizationResponseUnmarshaller _instance = new DeleteDomainForOrganizationResponseUnmarshaller();
    }
}
