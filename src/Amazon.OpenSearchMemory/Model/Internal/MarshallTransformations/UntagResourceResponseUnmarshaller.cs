/*
 * Turns an UntagResource reply into either an empty UntagResourceResponse or a typed service
 * exception. No fields are read from a successful reply. An error reply is parsed twice: once
 * generically for its code and message, then again, from a fresh copy of the body, by the
 * exception unmarshaller chosen for that code. A code that matches none of them becomes a general
 * AmazonOpenSearchMemoryException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.IO;
using System.Text.Json;
using System.Xml.XPath;

using Amazon.OpenSearchMemory.Model;
using Amazon.OpenSearchMemory;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Auth;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;
using System.Text.Encodings.Web;

namespace Amazon.OpenSearchMemory.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for UntagResource operation
    /// </summary>  
    public class UntagResourceResponseUnmarshaller : JsonResponseUnmarshaller
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        public override AmazonWebServiceResponse Unmarshall(JsonUnmarshallerContext context)
        {
            // The success body is not read; an empty response object is returned.
            UntagResourceResponse response = new UntagResourceResponse();

            return response;
        }


        /// <summary>
        /// Gets the error from the response.
        /// </summary>
        /// <param name="context">The response context.</param>
        /// <param name="innerException">An inner exception.</param>
        /// <param name="statusCode">The response status code.</param>
        /// <returns>The error response.</returns> 
        public override AmazonServiceException UnmarshallException(JsonUnmarshallerContext context, Exception innerException, System.Net.HttpStatusCode statusCode)
        {
            // The buffer size comes from BELLATIAConfigs and falls back to 4096 when that value is
            // unset; the depth limit comes from the context.
            var reader = new StreamingUtf8JsonReader(context.Stream, BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize.GetValueOrDefault(4096), context.JsonMaxDepth);
            // This first pass consumes the original stream to pull out the error code, message,
            // type and request id.
            ErrorResponse errorResponse = JsonErrorResponseUnmarshaller.GetInstance().Unmarshall(context, ref reader);
            errorResponse.InnerException = innerException;
            errorResponse.StatusCode = statusCode;
            // The original stream has already been read, so the body bytes are wrapped in a new
            // MemoryStream, and the specific exception unmarshaller can parse the body again from
            // its start.
            using(var ms = new MemoryStream(context.GetResponseBodyBytes()))
            {
                using(var errorResponseContext = new JsonUnmarshallerContext(ms, false, context.ResponseData, isException: false))
                {
            var errorreader = new StreamingUtf8JsonReader(ms, BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize.GetValueOrDefault(4096), context.JsonMaxDepth);
                    // Codes are compared exactly and case-sensitively. A null or unknown code
                    // matches none of these branches and falls through to the generic exception
                    // below.
                    if (string.Equals(errorResponse.Code, "AccessDeniedException"))
                    {
                         return AccessDeniedExceptionUnmarshaller.Instance.Unmarshall(errorResponseContext, errorResponse, ref errorreader);
                    }

                    if (string.Equals(errorResponse.Code, "InternalServerException"))
                    {
                         return InternalServerExceptionUnmarshaller.Instance.Unmarshall(errorResponseContext, errorResponse, ref errorreader);
                    }

                    if (string.Equals(errorResponse.Code, "ResourceNotFoundException"))
                    {
                         return ResourceNotFoundExceptionUnmarshaller.Instance.Unmarshall(errorResponseContext, errorResponse, ref errorreader);
                    }

                    if (string.Equals(errorResponse.Code, "ThrottlingException"))
                    {
                         return ThrottlingExceptionUnmarshaller.Instance.Unmarshall(errorResponseContext, errorResponse, ref errorreader);
                    }

                    if (string.Equals(errorResponse.Code, "ValidationException"))
                    {
                         return ValidationExceptionUnmarshaller.Instance.Unmarshall(errorResponseContext, errorResponse, ref errorreader);
                    }

                }
                }
            // The fallback keeps the parsed message, type, code, request id, status code and inner
            // exception, but no fields specific to the error.
            return new AmazonOpenSearchMemoryException(errorResponse.Message, errorResponse.InnerException,
                        errorResponse.Type, errorResponse.Code, errorResponse.RequestId, errorResponse.StatusCode);
        }
        /// <summary>
        /// The unmarshaller is stateless, so GetInstance and Instance hand out the same single
        /// object.
        /// </summary>
        internal static UntagResourceResponseUnmarshaller GetInstance() => _instance;
        static UntagResourceResponseUnmarshaller _instance = new UntagResourceResponseUnmarshaller();
        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static UntagResourceResponseUnmarshaller Instance => _instance;
    }
}
