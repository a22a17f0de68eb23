/*
 * Maps the service's reply to a view deletion onto SDK types. Success returns an empty response
 * object. An error is matched against five codes, which include resource-not-found but not
 * conflict. Anything unmatched becomes the service's base exception. Generic error fields are
 * parsed first, and a separate context over the body bytes feeds the chosen exception
 * unmarshaller.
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
    /// Response Unmarshaller for DeleteView operation
    /// </summary>  
    public class DeleteViewResponseUnmarshaller : CborResponseUnmarshaller
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        public override AmazonWebServiceResponse Unmarshall(CborUnmarshallerContext context) 
        { 
            // The context is left unread, since this response has no fields.
            DeleteViewResponse response = new DeleteViewResponse();


            return response;
        }

        /// <summary>
        /// Unmarshaller error response to exception.
        /// </summary>  
        public override AmazonServiceException UnmarshallException(CborUnmarshallerContext context, Exception innerException, HttpStatusCode statusCode)
        {
            // Extracts code, message, type and request id; the code picks the exception below.
            ErrorResponse errorResponse = CborErrorResponseUnmarshaller.GetInstance().Unmarshall(context);
            errorResponse.InnerException = innerException;
            errorResponse.StatusCode = statusCode;
            // The second stream over the body bytes gives the specific unmarshaller a fresh start
            // at the beginning. The using blocks release both objects on every return.
            byte[] messageBytes = context.GetResponseBodyBytes();
            using (var bodyStream = new MemoryStream(messageBytes))
            using (var contextCopy = new CborUnmarshallerContext(bodyStream, false, context.ResponseData, false))
            {
                // Each test is exact and case-sensitive and guarded against null.
                // "ResourceNotFoundException" returns from the third test, while
                // "ConflictException" matches nothing here.
                if(errorResponse.Code != null && errorResponse.Code.Equals("AccessDeniedException"))
                    return AccessDeniedExceptionUnmarshaller.Instance.Unmarshall(contextCopy, errorResponse);

                if(errorResponse.Code != null && errorResponse.Code.Equals("InternalServerException"))
                    return InternalServerExceptionUnmarshaller.Instance.Unmarshall(contextCopy, errorResponse);

                if(errorResponse.Code != null && errorResponse.Code.Equals("ResourceNotFoundException"))
                    return ResourceNotFoundExceptionUnmarshaller.Instance.Unmarshall(contextCopy, errorResponse);

                if(errorResponse.Code != null && errorResponse.Code.Equals("ThrottlingException"))
                    return ThrottlingExceptionUnmarshaller.Instance.Unmarshall(contextCopy, errorResponse);

                if(errorResponse.Code != null && errorResponse.Code.Equals("ValidationException"))
                    return ValidationExceptionUnmarshaller.Instance.Unmarshall(contextCopy, errorResponse);
            }

            // A null or unrecognized code ends as the base exception with the parsed fields and
            // status code.
            return new AmazonCloudWatchOmniException(errorResponse.Message, errorResponse.InnerException,
                errorResponse.Type, errorResponse.Code, errorResponse.RequestId, errorResponse.StatusCode);
        }
        
        internal static DeleteViewResponseUnmarshaller GetInstance()
        {
            return _instance;
        }
        public static DeleteViewResponseUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
        /// <summary>
        /// Created once when the type initializes and returned by GetInstance and Instance.
        /// </summary>
        private static DeleteViewResponseUnmarshaller _instance = new DeleteViewResponseUnmarshaller();
    }
}
