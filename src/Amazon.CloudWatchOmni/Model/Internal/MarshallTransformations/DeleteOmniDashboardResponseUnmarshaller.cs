/*
 * Converts the service's reply to a dashboard deletion into SDK objects. Success produces an empty
 * response. An error produces one of five typed exceptions selected by code, or the service's base
 * exception. The generic error fields are parsed first. The body bytes are then read again through
 * a separate context so the selected unmarshaller sees the body from its start. One static
 * instance serves every call.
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
    /// Response Unmarshaller for DeleteOmniDashboard operation
    /// </summary>  
    public class DeleteOmniDashboardResponseUnmarshaller : CborResponseUnmarshaller
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        public override AmazonWebServiceResponse Unmarshall(CborUnmarshallerContext context) 
        { 
            // The success path ignores the body entirely and returns an object with no fields set.
            DeleteOmniDashboardResponse response = new DeleteOmniDashboardResponse();


            return response;
        }

        /// <summary>
        /// Unmarshaller error response to exception.
        /// </summary>  
        public override AmazonServiceException UnmarshallException(CborUnmarshallerContext context, Exception innerException, HttpStatusCode statusCode)
        {
            // Reads code, message, type and request id from the error body before any branch is
            // chosen.
            ErrorResponse errorResponse = CborErrorResponseUnmarshaller.GetInstance().Unmarshall(context);
            errorResponse.InnerException = innerException;
            errorResponse.StatusCode = statusCode;
            // A second stream and context over the same bytes give the specific unmarshaller an
            // unread body. The using blocks dispose them whether a branch returns or not.
            byte[] messageBytes = context.GetResponseBodyBytes();
            using (var bodyStream = new MemoryStream(messageBytes))
            using (var contextCopy = new CborUnmarshallerContext(bodyStream, false, context.ResponseData, false))
            {
                // Comparisons are exact and case-sensitive, with a null check first. A code of
                // "ConflictException" returns from the second test without reaching the later
                // ones.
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

            // Null codes and codes not matched above end as the base exception carrying the parsed
            // fields and status code.
            return new AmazonCloudWatchOmniException(errorResponse.Message, errorResponse.InnerException,
                errorResponse.Type, errorResponse.Code, errorResponse.RequestId, errorResponse.StatusCode);
        }
        
        internal static DeleteOmniDashboardResponseUnmarshaller GetInstance()
        {
            return _instance;
        }
        public static DeleteOmniDashboardResponseUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
        /// <summary>
        /// Created once with the type; GetInstance and Instance return this same object.
        /// </summary>
        private static DeleteOmniDashboardResponseUnmarshaller _instance = new DeleteOmniDashboardResponseUnmarshaller();
    }
}
