/*
 * Converts a ListTagsForResource reply into a ListTagsForResourceResponse, whose Tags come from
 * the tags object as a string-to-string dictionary. It also converts an error reply into an
 * exception. UnmarshallException reads the error envelope from the live stream, re-reads a copy of
 * the body for the typed exception, and maps four codes, one more than the ListProducts
 * unmarshaller. Any other code, or a missing one, produces a generic AmazonAPIPortalException. A
 * single shared instance is exposed through Instance and GetInstance.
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
    /// ListTagsForResource Response Unmarshaller
    /// </summary>
    public class ListTagsForResourceResponseUnmarshaller : JsonResponseUnmarshaller
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        /// <param name="context"></param>
        /// <returns></returns>
        public override AmazonWebServiceResponse Unmarshall(JsonUnmarshallerContext context)
        {
            ListTagsForResourceResponse response = new ListTagsForResourceResponse();
            // The buffer size is taken from BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize,
            // falling back to 4096 when that setting is null.
            var reader = new StreamingUtf8JsonReader(context.Stream, BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize ?? 4096, context.JsonMaxDepth);
            context.Read(ref reader);
            // Keys are matched only at the depth of the opening token that was just read.
            int targetDepth = context.CurrentDepth;
            while (context.ReadAtDepth(targetDepth, ref reader))
            {
                if (context.TestExpression("tags", targetDepth, ref reader))
                {
                    // Each member of the tags object becomes one dictionary entry;
                    // StringUnmarshaller reads both the member name and its value.
                    var unmarshaller = new JsonDictionaryUnmarshaller<string, string, StringUnmarshaller, StringUnmarshaller>(StringUnmarshaller.Instance, StringUnmarshaller.Instance);
                    response.Tags = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
            }

            // If the body has no tags key, Tags stays unset on an otherwise empty response.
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
            // The envelope parse consumes context.Stream, which is why the typed unmarshallers
            // below get their own stream and context over a byte copy of the body.
            ErrorResponse errorResponse = JsonErrorResponseUnmarshaller.GetInstance().Unmarshall(context, ref responseReader);
            errorResponse.InnerException = innerException;
            errorResponse.StatusCode = statusCode;
            // Both the copy stream and its context are disposed when the block exits, which
            // happens only after the chosen exception has been created.
            using (var streamCopy = new MemoryStream(context.GetResponseBodyBytes()))
            using (var contextCopy = new JsonUnmarshallerContext(streamCopy, false, context.ResponseData, false))
            {
                var reader = new StreamingUtf8JsonReader(streamCopy, BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize ?? 4096, context.JsonMaxDepth);
                // Codes are compared exactly and case-sensitively; for example, the code
                // ResourceNotFoundException reaches the fourth branch and
                // ResourceNotFoundExceptionUnmarshaller.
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
                if (errorResponse.Code != null && errorResponse.Code.Equals("ResourceNotFoundException"))
                {
                    return ResourceNotFoundExceptionUnmarshaller.Instance.Unmarshall(contextCopy, errorResponse, ref reader);
                }
            }
            // Reached when Code is null or matches none of the four names; the envelope's inner
            // exception and status code were attached above.
            return new AmazonAPIPortalException(errorResponse.Message, errorResponse.InnerException, errorResponse.Type, errorResponse.Code, errorResponse.RequestId, errorResponse.StatusCode);
        }

        internal static ListTagsForResourceResponseUnmarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static ListTagsForResourceResponseUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }

        /// <summary>
        /// Shared by every call, which works because the class holds no other fields.
        /// </summary>
        private static ListTagsForResourceResponseUnmarshaller _instance = new ListTagsForResourceResponseUnmarshaller();
    }
}
