/*
 * Maps the service's reply to an integration deletion onto SDK types. A success reply becomes an
 * empty response object. An error reply is matched against four codes: access denied, internal
 * server, throttling and validation. Anything else becomes the service's base exception. Generic
 * error fields are read first, then a fresh context over the body bytes is passed to the chosen
 * exception unmarshaller.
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
    /// Response Unmarshaller for DeleteIntegration operation
    /// </summary>  
    public class DeleteIntegrationResponseUnmarshaller : CborResponseUnmarshaller
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        public override AmazonWebServiceResponse Unmarshall(CborUnmarshallerContext context) 
        { 
            // The context is not read, because this response has no fields to fill.
            DeleteIntegrationResponse response = new DeleteIntegrationResponse();


            return response;
        }

        /// <summary>
        /// Unmarshaller error response to exception.
        /// </summary>  
        public override AmazonServiceException UnmarshallException(CborUnmarshallerContext context, Exception innerException, HttpStatusCode statusCode)
        {
            // Parses the shared error fields; the code selects the exception type below.
            ErrorResponse errorResponse = CborErrorResponseUnmarshaller.GetInstance().Unmarshall(context);
            errorResponse.InnerException = innerException;
            errorResponse.StatusCode = statusCode;
            // A new stream over the body bytes lets the specific unmarshaller parse from the
            // beginning. Both disposables are released on every exit from the block.
            byte[] messageBytes = context.GetResponseBodyBytes();
            using (var bodyStream = new MemoryStream(messageBytes))
            using (var contextCopy = new CborUnmarshallerContext(bodyStream, false, context.ResponseData, false))
            {
                // Only these four codes are matched, exactly and case-sensitively. A
                // "ConflictException" code, for example, matches none of them and reaches the base
                // exception below.
                if(errorResponse.Code != null && errorResponse.Code.Equals("AccessDeniedException"))
                    return AccessDeniedExceptionUnmarshaller.Instance.Unmarshall(contextCopy, errorResponse);

                if(errorResponse.Code != null && errorResponse.Code.Equals("InternalServerException"))
                    return InternalServerExceptionUnmarshaller.Instance.Unmarshall(contextCopy, errorResponse);

                if(errorResponse.Code != null && errorResponse.Code.Equals("ThrottlingException"))
                    return ThrottlingExceptionUnmarshaller.Instance.Unmarshall(contextCopy, errorResponse);

                if(errorResponse.Code != null && errorResponse.Code.Equals("ValidationException"))
                    return ValidationExceptionUnmarshaller.Instance.Unmarshall(contextCopy, errorResponse);
            }

            // This is the fallback for a null code or any code not listed above, built from the
            // parsed error fields.
            return new AmazonCloudWatchOmniException(errorResponse.Message, errorResponse.InnerException,
                errorResponse.Type, errorResponse.Code, errorResponse.RequestId, errorResponse.StatusCode);
        }
        
        internal static DeleteIntegrationResponseUnmarshaller GetInstance()
        {
            return _instance;
        }
        public static DeleteIntegrationResponseUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
        /// <summary>
        /// Built once at type initialization and shared through GetInstance and Instance.
        /// </summary>
        private static DeleteIntegrationResponseUnmarshaller _instance = new DeleteIntegrationResponseUnmarshaller();
    }
}
