/*
 * Turns a DeleteRuntimeAlias reply into a response object or, on error, into a typed exception. A
 * successful reply is not parsed: Unmarshall returns an empty DeleteRuntimeAliasResponse whatever
 * the body holds. UnmarshallException first reads the common error fields. It then rereads a copy
 * of the body so that the unmarshaller for one of five known error codes can fill in its own
 * fields. Any other code falls back to a generic AmazonLambdaCoreException.
 */
using System.Collections.Generic;


using System;
using System.IO;
using System.Net;

using Amazon.LambdaCore;
using Amazon.LambdaCore.Model;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;
using System.Linq;
using System.Text.Json;
namespace Amazon.LambdaCore.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for DeleteRuntimeAlias operation
    /// </summary>  
    public class DeleteRuntimeAliasResponseUnmarshaller : JsonResponseUnmarshaller
    {
        /// <summary>
        /// Unmarshall the response from the service to the response class.
        /// </summary>  
        public override AmazonWebServiceResponse Unmarshall(JsonUnmarshallerContext context)
        {
            
            // No reader is created and context.Stream is never read, so any properties the service
            // sends are ignored.
            DeleteRuntimeAliasResponse response = new DeleteRuntimeAliasResponse();

            return response;
        }

        /// <summary>
        /// Unmarshaller error response to exception.
        /// </summary>  
        public override AmazonServiceException UnmarshallException(JsonUnmarshallerContext context, Exception innerException, HttpStatusCode statusCode)
        {
            // The buffer size falls back to 4096 bytes when BELLATIAConfigs holds no value. This
            // reader serves only to extract the common error fields.
            var reader = new StreamingUtf8JsonReader(context.Stream, BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize.GetValueOrDefault(  4096), context.JsonMaxDepth);
            ErrorResponse errorResponse = JsonErrorResponseUnmarshaller.GetInstance().Unmarshall(context, ref reader);
            errorResponse.InnerException = innerException;
            // Recording the status and inner exception here means the typed branches and the
            // fallback all carry them.
            errorResponse.StatusCode = statusCode;
            // A second stream over the body bytes is needed because the reader above has already
            // advanced through context.Stream. Both this stream and the inner context are disposed
            // before the method returns.
            using var innerContextStream = new MemoryStream(context.GetResponseBodyBytes());

            using(var innerContext = new JsonUnmarshallerContext(innerContextStream, false, context.ResponseData))
            {
                var innerReader = new StreamingUtf8JsonReader(innerContextStream, BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize.GetValueOrDefault(  4096), context.JsonMaxDepth);

            // The branches are checked in order with case-sensitive equality. At most one can
            // match, because each one returns.
            if (errorResponse.Code != null && errorResponse.Code.Equals("InvalidParameterValueException"))
            {
                return InvalidParameterValueExceptionUnmarshaller.Instance.Unmarshall(innerContext, errorResponse, ref innerReader);
            }

            if (errorResponse.Code != null && errorResponse.Code.Equals("ResourceConflictException"))
            {
                return ResourceConflictExceptionUnmarshaller.Instance.Unmarshall(innerContext, errorResponse, ref innerReader);
            }

            if (errorResponse.Code != null && errorResponse.Code.Equals("ResourceNotFoundException"))
            {
                return ResourceNotFoundExceptionUnmarshaller.Instance.Unmarshall(innerContext, errorResponse, ref innerReader);
            }

            if (errorResponse.Code != null && errorResponse.Code.Equals("ServiceException"))
            {
                return ServiceExceptionUnmarshaller.Instance.Unmarshall(innerContext, errorResponse, ref innerReader);
            }

            if (errorResponse.Code != null && errorResponse.Code.Equals("TooManyRequestsException"))
            {
                return TooManyRequestsExceptionUnmarshaller.Instance.Unmarshall(innerContext, errorResponse, ref innerReader);
            }
            }
    // A null code, or one not listed above, produces the generic service exception built from the
    // parsed fields.
    return new AmazonLambdaCoreException(errorResponse.Message, errorResponse.InnerException, errorResponse.Type, errorResponse.Code, errorResponse.RequestId, errorResponse.StatusCode);
        }

        /// <summary>
        /// This is the only field, and the instance is returned by both accessors below.
        /// </summary>
        private static DeleteRuntimeAliasResponseUnmarshaller _instance = new DeleteRuntimeAliasResponseUnmarshaller();        

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        internal static DeleteRuntimeAliasResponseUnmarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static DeleteRuntimeAliasResponseUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
