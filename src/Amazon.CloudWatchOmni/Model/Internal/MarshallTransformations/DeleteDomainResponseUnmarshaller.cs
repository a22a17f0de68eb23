/*
 * Converts the service's reply to a domain deletion into SDK objects. Success yields an empty
 * response, and failure yields an exception picked from five known error codes or the service's
 * base exception. Generic error fields are parsed first. A second context over the raw body bytes
 * then lets the selected exception unmarshaller read its own fields. A single static instance is
 * shared by all callers.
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
    /// Response Unmarshaller for DeleteDomain operation
    /// </summary>  
    public class DeleteDomainResponseUnmarshaller : CborResponseUnmarshaller
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        public override AmazonWebServiceResponse Unmarshall(CborUnmarshallerContext context) 
        { 
            // No body field is read on success; the returned object is always empty.
            DeleteDomainResponse response = new DeleteDomainResponse();


            return response;
        }

        /// <summary>
        /// Unmarshaller error response to exception.
        /// </summary>  
        public override AmazonServiceException UnmarshallException(CborUnmarshallerContext context, Exception innerException, HttpStatusCode statusCode)
        {
            // Extracts the generic error code, message, type and request id, which decide the
            // exception chosen below.
            ErrorResponse errorResponse = CborErrorResponseUnmarshaller.GetInstance().Unmarshall(context);
            errorResponse.InnerException = innerException;
            errorResponse.StatusCode = statusCode;
            // Re-wrapping the body bytes gives the specific unmarshaller a stream positioned at
            // the start, independent of the first parse. The using blocks dispose the stream and
            // context whichever branch returns.
            byte[] messageBytes = context.GetResponseBodyBytes();
            using (var bodyStream = new MemoryStream(messageBytes))
            using (var contextCopy = new CborUnmarshallerContext(bodyStream, false, context.ResponseData, false))
            {
                // Each test is an exact, case-sensitive match guarded against a null code. For
                // example, a code of "ValidationException" skips the first four tests and returns
                // from the fifth.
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

            // A null code or one outside the five above becomes the base exception built from the
            // parsed fields.
            return new AmazonCloudWatchOmniException(errorResponse.Message, errorResponse.InnerException,
                errorResponse.Type, errorResponse.Code, errorResponse.RequestId, errorResponse.StatusCode);
        }
        
        internal static DeleteDomainResponseUnmarshaller GetInstance()
        {
            return _instance;
        }
        public static DeleteDomainResponseUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
        /// <summary>
        /// Initialized once with the type and returned by both GetInstance and Instance.
        /// </summary>
        private static DeleteDomainResponseUnmarshaller _instance = new DeleteDomainResponseUnmarshaller();
    }
}
