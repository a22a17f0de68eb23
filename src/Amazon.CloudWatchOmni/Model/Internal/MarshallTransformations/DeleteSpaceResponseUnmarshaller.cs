/*
 * Converts the service's reply to a space deletion into SDK objects. A successful reply yields an
 * empty response. An error yields a typed exception for one of five codes, or else the service's
 * base exception. Error fields shared by all codes are parsed first. A second context over the raw
 * body bytes then lets the matched unmarshaller parse its own fields. All callers share one static
 * instance.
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
    /// Response Unmarshaller for DeleteSpace operation
    /// </summary>  
    public class DeleteSpaceResponseUnmarshaller : CborResponseUnmarshaller
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        public override AmazonWebServiceResponse Unmarshall(CborUnmarshallerContext context) 
        { 
            // No response field exists to read, so the success path leaves the context unread.
            DeleteSpaceResponse response = new DeleteSpaceResponse();


            return response;
        }

        /// <summary>
        /// Unmarshaller error response to exception.
        /// </summary>  
        public override AmazonServiceException UnmarshallException(CborUnmarshallerContext context, Exception innerException, HttpStatusCode statusCode)
        {
            // Parses code, message, type and request id; the branches below depend on the code.
            ErrorResponse errorResponse = CborErrorResponseUnmarshaller.GetInstance().Unmarshall(context);
            errorResponse.InnerException = innerException;
            errorResponse.StatusCode = statusCode;
            // The copied body stream lets the specific unmarshaller read from the first byte,
            // regardless of where the initial parse ended. The using blocks dispose both objects
            // on every path.
            byte[] messageBytes = context.GetResponseBodyBytes();
            using (var bodyStream = new MemoryStream(messageBytes))
            using (var contextCopy = new CborUnmarshallerContext(bodyStream, false, context.ResponseData, false))
            {
                // Matching is exact and case-sensitive after a null check.
                // "InternalServerException" matches the third test, while "InternalServerError"
                // matches none.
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

            // This catches null codes and any code the tests above did not recognize.
            return new AmazonCloudWatchOmniException(errorResponse.Message, errorResponse.InnerException,
                errorResponse.Type, errorResponse.Code, errorResponse.RequestId, errorResponse.StatusCode);
        }
        
        internal static DeleteSpaceResponseUnmarshaller GetInstance()
        {
            return _instance;
        }
        public static DeleteSpaceResponseUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
        /// <summary>
        /// Constructed once at type initialization and exposed through GetInstance and Instance.
        /// </summary>
        private static DeleteSpaceResponseUnmarshaller _instance = new DeleteSpaceResponseUnmarshaller();
    }
}
