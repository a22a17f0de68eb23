/*
 * Reads an UpdateMemory reply. On success it walks the top-level JSON object and hands the
 * "memory" property to MemoryUnmarshaller. On failure it turns the error body into the matching
 * typed exception. The error path parses the body once for the common error fields, then re-reads
 * a copy of it with the exception unmarshaller picked by the error code, and falls back to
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
    /// Response Unmarshaller for UpdateMemory operation
    /// </summary>  
    public class UpdateMemoryResponseUnmarshaller : JsonResponseUnmarshaller
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        public override AmazonWebServiceResponse Unmarshall(JsonUnmarshallerContext context)
        {
            UpdateMemoryResponse response = new UpdateMemoryResponse();

            // The buffer size comes from BELLATIAConfigs, or 4096 when that value is unset.
            var reader = new StreamingUtf8JsonReader(context.Stream, BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize.GetValueOrDefault(4096), context.JsonMaxDepth);
            // The first read moves onto the opening token, and its depth then bounds the property
            // loop.
            context.Read(ref reader);
            int currentDepth = context.CurrentDepth;
            while (context.ReadAtDepth(currentDepth, ref reader))
            {
                // Only "memory" is assigned. Other top-level properties leave the response
                // unchanged, and a body without "memory" leaves Memory unassigned.
                if (context.TestExpression("memory", currentDepth, ref reader))
                {
                    var unmarshaller = MemoryUnmarshaller.Instance;
                    response.Memory = unmarshaller.Unmarshall(context, ref reader);
                    // continue moves on to the next property as soon as one has been handled.
                    continue;
                }
            }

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
            var reader = new StreamingUtf8JsonReader(context.Stream, BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize.GetValueOrDefault(4096), context.JsonMaxDepth);
            // This generic pass consumes context.Stream, which is why the specific parsers below
            // work from a separate copy of the body.
            ErrorResponse errorResponse = JsonErrorResponseUnmarshaller.GetInstance().Unmarshall(context, ref reader);
            errorResponse.InnerException = innerException;
            errorResponse.StatusCode = statusCode;
            // GetResponseBodyBytes supplies the body again as bytes; wrapping them in a
            // MemoryStream gives a new context and reader that start at the beginning.
            using(var ms = new MemoryStream(context.GetResponseBodyBytes()))
            {
                // The new context reuses the original ResponseData, so only the stream it reads
                // from changes.
                using(var errorResponseContext = new JsonUnmarshallerContext(ms, false, context.ResponseData, isException: false))
                {
            var errorreader = new StreamingUtf8JsonReader(ms, BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize.GetValueOrDefault(4096), context.JsonMaxDepth);
                    // Six codes are recognized here, including ConflictException, which the
                    // UntagResource path does not map. Matching is exact and case-sensitive, so a
                    // null code skips every branch.
                    if (string.Equals(errorResponse.Code, "AccessDeniedException"))
                    {
                         return AccessDeniedExceptionUnmarshaller.Instance.Unmarshall(errorResponseContext, errorResponse, ref errorreader);
                    }

                    if (string.Equals(errorResponse.Code, "ConflictException"))
                    {
                         return ConflictExceptionUnmarshaller.Instance.Unmarshall(errorResponseContext, errorResponse, ref errorreader);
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
            // Any other code becomes a generic exception carrying the parsed message, type, code,
            // request id and status.
            return new AmazonOpenSearchMemoryException(errorResponse.Message, errorResponse.InnerException,
                        errorResponse.Type, errorResponse.Code, errorResponse.RequestId, errorResponse.StatusCode);
        }
        /// <summary>
        /// The unmarshaller is stateless, so GetInstance and Instance return the same single
        /// object.
        /// </summary>
        internal static UpdateMemoryResponseUnmarshaller GetInstance() => _instance;
        static UpdateMemoryResponseUnmarshaller _instance = new UpdateMemoryResponseUnmarshaller();
        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static UpdateMemoryResponseUnmarshaller Instance => _instance;
    }
}
