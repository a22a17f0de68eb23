/*
 * Converts a ListProducts reply into a ListProductsResponse, and converts a failed reply into a
 * service exception. Unmarshall reads the top-level JSON object. It passes the items array to a
 * list unmarshaller that runs ProductSummaryUnmarshaller on each element, and it reads nextToken
 * as a string. UnmarshallException parses the shared error envelope first. It then either hands a
 * copy of the body to the unmarshaller matched to the error code or builds a generic
 * AmazonAPIPortalException. One instance serves every call, and the class has no per-call fields.
 */
#pragma warning disable 1591

using System;
using System.IO;
using System.Net;
using System.Text.Json;
using System.Xml.Serialization;

using Amazon.APIPortal.Model;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;

namespace Amazon.APIPortal.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// ListProductsResponse Unmarshaller
    /// </summary>
    public class ListProductsResponseUnmarshaller : JsonResponseUnmarshaller
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        /// <param name="context"></param>
        /// <returns></returns>
        public override AmazonWebServiceResponse Unmarshall(JsonUnmarshallerContext context)
        {
            ListProductsResponse response = new ListProductsResponse();
            // The reader pulls from context.Stream. Its buffer size is
            // BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize, or 4096 when that setting is
            // null, and its nesting limit is context.JsonMaxDepth.
            var reader = new StreamingUtf8JsonReader(context.Stream, BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize ?? 4096, context.JsonMaxDepth);
            // The first read lands on the body's opening token, and the depth recorded next is the
            // level at which keys are matched.
            context.Read(ref reader);
            int targetDepth = context.CurrentDepth;
            // Runs until the reader leaves the top-level object; a key that matches neither test
            // assigns nothing.
            while (context.ReadAtDepth(targetDepth, ref reader))
            {
                if (context.TestExpression("items", targetDepth, ref reader))
                {
                    // Builds the list by running ProductSummaryUnmarshaller on each element of the
                    // items array.
                    var unmarshaller = new JsonListUnmarshaller<ProductSummary, ProductSummaryUnmarshaller>(ProductSummaryUnmarshaller.Instance);
                    response.Items = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("nextToken", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    response.NextToken = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
            }

            // A body that has neither key still returns a non-null response, with Items and
            // NextToken left unset.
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
            var responseReader = new StreamingUtf8JsonReader(context.Stream, BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize ?? 4096, context.JsonMaxDepth);
            // The envelope is parsed directly from context.Stream, which gives the Code that
            // selects the exception type below.
            ErrorResponse errorResponse = JsonErrorResponseUnmarshaller.GetInstance().Unmarshall(context, ref responseReader);
            errorResponse.InnerException = innerException;
            errorResponse.StatusCode = statusCode;
            // The envelope parse has already advanced context.Stream. The body bytes are therefore
            // wrapped in a new stream and context so that the typed unmarshaller reads from the
            // start. Both are disposed after the returned exception has been built.
            using (var streamCopy = new MemoryStream(context.GetResponseBodyBytes()))
            using (var contextCopy = new JsonUnmarshallerContext(streamCopy, false, context.ResponseData, false))
            {
                var reader = new StreamingUtf8JsonReader(streamCopy, BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize ?? 4096, context.JsonMaxDepth);
                // string.Equals is ordinal and case-sensitive, so only the exact spelling matches;
                // a null Code skips all three branches.
                if (errorResponse.Code != null && errorResponse.Code.Equals("AccessDeniedException"))
                {
                    return AccessDeniedExceptionUnmarshaller.Instance.Unmarshall(contextCopy, errorResponse, ref reader);
                }
                if (errorResponse.Code != null && errorResponse.Code.Equals("BadRequestException"))
                {
                    return BadRequestExceptionUnmarshaller.Instance.Unmarshall(contextCopy, errorResponse, ref reader);
                }
                if (errorResponse.Code != null && errorResponse.Code.Equals("LimitExceededException"))
                {
                    return LimitExceededExceptionUnmarshaller.Instance.Unmarshall(contextCopy, errorResponse, ref reader);
                }
            }
            // Any other code ends up here, including ResourceNotFoundException, which this
            // operation does not map. The result is an AmazonAPIPortalException that carries the
            // envelope's message, type, code, request id and status.
            return new AmazonAPIPortalException(errorResponse.Message, errorResponse.InnerException, errorResponse.Type, errorResponse.Code, errorResponse.RequestId, errorResponse.StatusCode);
        }

        internal static ListProductsResponseUnmarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static ListProductsResponseUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }

        /// <summary>
        /// Created once when the type is initialised; Instance and GetInstance both return this
        /// same object.
        /// </summary>
        private static ListProductsResponseUnmarshaller _instance = new ListProductsResponseUnmarshaller();
    }
}
