/*
 * Turns a ListRuntimeAliases reply into a ListRuntimeAliasesResponse, or an error reply into an
 * AmazonLambdaCoreException. Unmarshall reads the body's top-level properties in a single pass.
 * Items goes element by element to RuntimeAliasInfoUnmarshaller, and NextToken is read as a
 * string. Under the paginator factory's attribute, that NextToken is the value the next request
 * sends as its NextToken. The reader and the response are locals, and the class has only its
 * static instance field, so one shared instance serves every call.
 */
using System;
using System.Net;

using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;
using Amazon.LambdaCore.Model;

namespace Amazon.LambdaCore.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for ListRuntimeAliases operation
    /// </summary>
    public class ListRuntimeAliasesResponseUnmarshaller : JsonResponseUnmarshaller
    {
        /// <summary>
        /// Reads one page: its items and the token of the next page (absent on the last page).
        /// </summary>
        public override AmazonWebServiceResponse Unmarshall(JsonUnmarshallerContext context)
        {
            ListRuntimeAliasesResponse response = new ListRuntimeAliasesResponse();

            // The buffer takes the configured size, or 4096 bytes when none is set. JsonMaxDepth
            // limits how deeply nested a body the reader accepts.
            var reader = new StreamingUtf8JsonReader(context.Stream, BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize.GetValueOrDefault(4096), context.JsonMaxDepth);
            // This first Read puts the reader on the body's opening token, so originalDepth is the
            // top-level object's depth and the loop sees only that object's own properties.
            context.Read(ref reader);
            var originalDepth = context.CurrentDepth;
            // ReadAtDepth stops at the object's closing token. Property names other than Items and
            // NextToken match neither test and are passed over.
            while (context.ReadAtDepth(originalDepth, ref reader))
            {
                if (context.TestExpression("Items", originalDepth, ref reader))
                {
                    // The list unmarshaller reads the whole array, one element at a time. The
                    // continue then skips the NextToken test, since the reader is already past the
                    // array.
                    var unmarshaller = new JsonListUnmarshaller<RuntimeAliasInfo, RuntimeAliasInfoUnmarshaller>(RuntimeAliasInfoUnmarshaller.Instance);
                    response.Items = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("NextToken", originalDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    response.NextToken = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
            }

            return response;
        }

        /// <summary>
        /// Every error becomes the service's base exception,
        /// carrying the code, message and request id of the error body.
        /// </summary>
        public override AmazonServiceException UnmarshallException(JsonUnmarshallerContext context, Exception innerException, HttpStatusCode statusCode)
        {
            var reader = new StreamingUtf8JsonReader(context.Stream, BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize.GetValueOrDefault(4096), context.JsonMaxDepth);
            ErrorResponse errorResponse = JsonErrorResponseUnmarshaller.GetInstance().Unmarshall(context, ref reader);
            // The HTTP status comes from the statusCode argument, not from errorResponse, and
            // innerException is carried through unchanged.
            return new AmazonLambdaCoreException(errorResponse.Message, innerException, errorResponse.Type, errorResponse.Code, errorResponse.RequestId, statusCode);
        }

        private static ListRuntimeAliasesResponseUnmarshaller _instance = new ListRuntimeAliasesResponseUnmarshaller();

        internal static ListRuntimeAliasesResponseUnmarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static ListRuntimeAliasesResponseUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
