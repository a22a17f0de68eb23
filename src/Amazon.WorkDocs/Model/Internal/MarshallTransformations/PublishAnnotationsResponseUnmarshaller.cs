/*
 * Turns a reply to the PublishAnnotations call into SDK objects. On success it returns an empty
 * PublishAnnotationsResponse, and the body is not read. On failure it parses the error body and
 * compares the code by exact text against ten known names, two of which concern annotations. The
 * first match produces that exception type, and an unmatched code produces the generic
 * AmazonWorkDocsException. One static instance is returned by both GetInstance and Instance.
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
    /// Response Unmarshaller for PublishAnnotations operation
    /// </summary>  
    public class PublishAnnotationsResponseUnmarshaller : JsonResponseUnmarshaller
    {

        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        /// <param name="context"></param>
        /// <returns></returns>
        public override AmazonWebServiceResponse Unmarshall(JsonUnmarshallerContext context) 
        {
            // Nothing is read from context, so no field of the success body ends up in the
            // response.
            PublishAnnotationsResponse response = new PublishAnnotationsResponse();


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
            // The error body is decoded once. Its Code selects the exception type, and its
            // Message, Type and RequestId are copied into whichever exception is built.
            ErrorResponse errorResponse = JsonErrorResponseUnmarshaller.GetInstance().Unmarshall(context);
            // Ordinal matching is exact: "AnnotationFeatureNotSupportedException" matches, but a
            // variant with different casing or extra spaces falls to the generic exception. The
            // codes are all distinct, so only one branch can apply.
            if (string.Equals(errorResponse.Code, "AnnotationFeatureNotSupportedException", StringComparison.Ordinal))
            {
                return new AnnotationFeatureNotSupportedException(errorResponse.Message, innerException, errorResponse.Type, errorResponse.Code, errorResponse.RequestId, statusCode);
            }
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
            // Every branch passes the same six arguments in the same order. A new code therefore
            // needs only another check of this shape placed before the final return.
            if (string.Equals(errorResponse.Code, "InvalidAnnotationOperationException", StringComparison.Ordinal))
            {
                return new InvalidAnnotationOperationException(errorResponse.Message, innerException, errorResponse.Type, errorResponse.Code, errorResponse.RequestId, statusCode);
            }
            if (string.Equals(errorResponse.Code, "InvalidAuthenticationTokenException", StringComparison.Ordinal))
            {
                return new InvalidAuthenticationTokenException(errorResponse.Message, innerException, errorResponse.Type, errorResponse.Code, errorResponse.RequestId, statusCode);
            }
            if (string.Equals(errorResponse.Code, "ProhibitedStateException", StringComparison.Ordinal))
            {
                return new ProhibitedStateException(errorResponse.Message, innerException, errorResponse.Type, errorResponse.Code, errorResponse.RequestId, statusCode);
            }
            // The HTTP status is passed through unchanged, not derived from the code. For example,
            // a code of "ServiceUnavailableException" arriving with status 503 yields that
            // exception carrying 503.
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

            // Reached for any unlisted code, and also for a null Code, since string.Equals returns
            // false when one argument is null. The generic exception keeps the raw code, so
            // callers can still inspect it.
            return new AmazonWorkDocsException(errorResponse.Message, innerException, errorResponse.Type, errorResponse.Code, errorResponse.RequestId, statusCode);
        }

        /// <summary>
        /// The unmarshaller keeps no per-call state, so this one instance is shared by all callers.
        /// </summary>
        private static PublishAnnotationsResponseUnmarshaller _instance = new PublishAnnotationsResponseUnmarshaller();        

        /// <summary>
        /// Gives the same object as the public Instance property.
        /// </summary>
        internal static PublishAnnotationsResponseUnmarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static PublishAnnotationsResponseUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }

    }
}
