/*
 * Turns a StartIntegrationAuthorization HTTP response into either a
 * StartIntegrationAuthorizationResponse or a service exception. On success, Unmarshall streams the
 * body and copies codeChallenge, codeChallengeMethod, expiresAt and state onto the response. On
 * failure, UnmarshallException first reads the generic error fields. It then reads the body bytes
 * again from a fresh stream, so a code-specific exception unmarshaller can start from the
 * beginning. Any error code without its own branch becomes a plain AmazonContinuumException
 * carrying the same fields.
 */
using System;
using System.IO;
using System.Net;

using System.Text.Json;
using System.Text.Json.Serialization;

using Amazon.Continuum.Model;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;


namespace Amazon.Continuum.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for StartIntegrationAuthorization operation
    /// </summary>  
    public class StartIntegrationAuthorizationResponseUnmarshaller : JsonResponseUnmarshaller
    {

        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        public override AmazonWebServiceResponse Unmarshall(JsonUnmarshallerContext context)
        {
            StartIntegrationAuthorizationResponse response = new StartIntegrationAuthorizationResponse();
            
            // The buffer size comes from BELLATIAConfigs when it is set and falls back to 4096
            // bytes. The depth limit is taken from the context.
            StreamingUtf8JsonReader reader = new StreamingUtf8JsonReader(context.Stream, BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize ?? 4096, context.JsonMaxDepth);
            // Steps onto the top-level object, so the depth read next is the depth of the
            // response's members.
            context.Read(ref reader);
            var targetDepth = context.CurrentDepth;
            // Unlike the DTO unmarshallers, this method has no empty-response or JSON null check.
            // Keys other than the four below are left unassigned, and the response keeps its
            // defaults for them.
            while (context.ReadAtDepth(targetDepth, ref reader))
            {
                if (context.TestExpression("codeChallenge", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    response.CodeChallenge = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("codeChallengeMethod", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    response.CodeChallengeMethod = (OAuthCodeChallengeMethod)unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("expiresAt", targetDepth, ref reader))
                {
                    // When expiresAt is absent this assignment is skipped, leaving ExpiresAt as
                    // the new response had it.
                    var unmarshaller = NullableDateTimeUnmarshaller.Instance;
                    response.ExpiresAt = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("state", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    response.State = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
            }
      
            return response;
        }

        /// <summary>
        /// Unmarshaller error response to exception.
        /// </summary>  
        /// <param name="context">The response unmarshaller context.</param>
        /// <param name="innerException">An inner exception to attach to the response exception.</param>
        /// <param name="statusCode">The HTTP status code to attach to the response exception.</param>
        /// <returns>The response exception.</returns>
        public override AmazonServiceException UnmarshallException(JsonUnmarshallerContext context, Exception innerException, System.Net.HttpStatusCode statusCode)
        {
            var utf8JsonReader = new StreamingUtf8JsonReader(context.Stream, BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize ?? 4096, context.JsonMaxDepth);
            // This generic pass reads the code, message, type and request id. The code picks the
            // exception type below, and every exception built carries the other fields.
            var errorResponse = JsonErrorResponseUnmarshaller.GetInstance().Unmarshall(context, ref utf8JsonReader);
            // The inner exception and status code come from the caller rather than from the body,
            // and are carried into whichever exception is built.
            errorResponse.InnerException = innerException;
            errorResponse.StatusCode = statusCode;
          
            // The first pass has already read from context.Stream, so the body bytes are wrapped
            // in a new MemoryStream with its own context and reader. Both are disposed when the
            // using blocks end, including on the early returns.
            using(var ms = new MemoryStream(context.GetResponseBodyBytes()))
            {
                using(var errorResponseContext = new JsonUnmarshallerContext(ms, false, context.ResponseData, false))
                {
                    var errorResponseReader = new StreamingUtf8JsonReader(ms, BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize ?? 4096, context.JsonMaxDepth);
                    // Codes are compared by exact, case-sensitive match, and the first match
                    // returns. A null Code skips every branch. A ResourceNotFoundException code
                    // has no branch for this operation and falls through to the generic exception.
                    if (errorResponse.Code != null && errorResponse.Code.Equals("AccessDeniedException"))
                    {
                        return AccessDeniedExceptionUnmarshaller.Instance.Unmarshall(errorResponseContext, errorResponse, ref errorResponseReader);
                    }
                    if (errorResponse.Code != null && errorResponse.Code.Equals("ConflictException"))
                    {
                        return ConflictExceptionUnmarshaller.Instance.Unmarshall(errorResponseContext, errorResponse, ref errorResponseReader);
                    }
                    if (errorResponse.Code != null && errorResponse.Code.Equals("InternalServerException"))
                    {
                        return InternalServerExceptionUnmarshaller.Instance.Unmarshall(errorResponseContext, errorResponse, ref errorResponseReader);
                    }
                    if (errorResponse.Code != null && errorResponse.Code.Equals("ThrottlingException"))
                    {
                        return ThrottlingExceptionUnmarshaller.Instance.Unmarshall(errorResponseContext, errorResponse, ref errorResponseReader);
                    }
                    if (errorResponse.Code != null && errorResponse.Code.Equals("ValidationException"))
                    {
                        return ValidationExceptionUnmarshaller.Instance.Unmarshall(errorResponseContext, errorResponse, ref errorResponseReader);
                    }
                }
            }
            
            // Reached for a null or unlisted code. It keeps the message, inner exception, type,
            // code, request id and status code.
            return new AmazonContinuumException(errorResponse.Message, errorResponse.InnerException, errorResponse.Type, errorResponse.Code, errorResponse.RequestId, errorResponse.StatusCode);
        }
        
        /// <summary>
        /// Shared instance returned by both GetInstance and Instance.
        /// </summary>
        private static StartIntegrationAuthorizationResponseUnmarshaller _instance = new StartIntegrationAuthorizationResponseUnmarshaller();        

        internal static StartIntegrationAuthorizationResponseUnmarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static StartIntegrationAuthorizationResponseUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
