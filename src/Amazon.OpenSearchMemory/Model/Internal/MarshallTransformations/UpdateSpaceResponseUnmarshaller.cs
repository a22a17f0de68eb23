/*
 * Turns an UpdateSpace reply into an UpdateSpaceResponse holding the space id and status, or, for
 * an error reply, into the typed exception chosen by its error code. Errors are read in two
 * passes. A generic pass over the live stream gets the code, message and request id. A second pass
 * over an in-memory copy of the body is made by the chosen exception unmarshaller. Seven error
 * codes are mapped, including ServiceQuotaExceededException; any other code yields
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
    /// Response Unmarshaller for UpdateSpace operation
    /// </summary>  
    public class UpdateSpaceResponseUnmarshaller : JsonResponseUnmarshaller
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        public override AmazonWebServiceResponse Unmarshall(JsonUnmarshallerContext context)
        {
            UpdateSpaceResponse response = new UpdateSpaceResponse();

            // The buffer size comes from BELLATIAConfigs, or 4096 when that value is unset.
            var reader = new StreamingUtf8JsonReader(context.Stream, BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize.GetValueOrDefault(4096), context.JsonMaxDepth);
            // Reading the opening token first fixes the depth the loop below walks, so only
            // top-level properties are matched.
            context.Read(ref reader);
            int currentDepth = context.CurrentDepth;
            while (context.ReadAtDepth(currentDepth, ref reader))
            {
                // Both fields are read with the string unmarshaller; a property absent from the
                // body leaves its field unassigned.
                if (context.TestExpression("spaceId", currentDepth, ref reader))
                {
                    var unmarshaller = Amazon.Runtime.Internal.Transform.StringUnmarshaller.Instance;
                    response.SpaceId = unmarshaller.Unmarshall(context, ref reader) ;
                    // continue moves on to the next property once a name has matched, skipping the
                    // remaining test.
                    continue;
                }
                if (context.TestExpression("status", currentDepth, ref reader))
                {
                    var unmarshaller = Amazon.Runtime.Internal.Transform.StringUnmarshaller.Instance;
                    response.Status = unmarshaller.Unmarshall(context, ref reader);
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
            // read a separate copy of the body.
            ErrorResponse errorResponse = JsonErrorResponseUnmarshaller.GetInstance().Unmarshall(context, ref reader);
            errorResponse.InnerException = innerException;
            errorResponse.StatusCode = statusCode;
            // The body bytes are wrapped in a new MemoryStream so that a fresh context and reader
            // can parse them from the start.
            using(var ms = new MemoryStream(context.GetResponseBodyBytes()))
            {
                using(var errorResponseContext = new JsonUnmarshallerContext(ms, false, context.ResponseData, isException: false))
                {
            var errorreader = new StreamingUtf8JsonReader(ms, BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize.GetValueOrDefault(4096), context.JsonMaxDepth);
                    // Codes are compared exactly and case-sensitively, so a differently cased or
                    // null code falls through to the generic exception.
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

                    // Among the operations in this document only UpdateSpace maps this code, so
                    // quota errors become ServiceQuotaExceededException only on this path.
                    if (string.Equals(errorResponse.Code, "ServiceQuotaExceededException"))
                    {
                         return ServiceQuotaExceededExceptionUnmarshaller.Instance.Unmarshall(errorResponseContext, errorResponse, ref errorreader);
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
        /// The unmarshaller is stateless, so GetInstance and Instance return the same single
        /// object.
        /// </summary>
        internal static UpdateSpaceResponseUnmarshaller GetInstance() => _instance;
        static UpdateSpaceResponseUnmarshaller _instance = new UpdateSpaceResponseUnmarshaller();
        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static UpdateSpaceResponseUnmarshaller Instance => _instance;
    }
}
