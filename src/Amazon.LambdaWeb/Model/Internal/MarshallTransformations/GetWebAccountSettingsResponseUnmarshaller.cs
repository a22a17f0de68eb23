/*
 * Turns the JSON body of a successful GetWebAccountSettings call into a
 * GetWebAccountSettingsResponse, and turns an error body into the matching service exception.
 * Unmarshall walks the top-level object once and hands the accountQuotas and accountUsage values
 * to their own unmarshallers. UnmarshallException reads the error envelope first. It then replays
 * the saved body bytes through a fresh stream and context, so the chosen exception unmarshaller
 * can read from the start. One shared instance is exposed through Instance and GetInstance.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text.Json;
using System.Text.Encodings.Web;

using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;
using Amazon.LambdaWeb.Model;
using Amazon.LambdaWeb.Model.Internal.MarshallTransformations;
using Amazon.LambdaWeb.Internal;

namespace Amazon.LambdaWeb.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// GetWebAccountSettings Response Unmarshaller
    /// </summary>
    public class GetWebAccountSettingsResponseUnmarshaller : JsonResponseUnmarshaller
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        /// <param name="context"></param>
        /// <returns></returns>
        public override AmazonWebServiceResponse Unmarshall(JsonUnmarshallerContext context)
        {
            GetWebAccountSettingsResponse response = new GetWebAccountSettingsResponse();
            // The buffer size comes from BELLATIAConfigs when that nullable setting has a value,
            // and falls back to 0x1000 otherwise.
            Amazon.Runtime.Internal.Util.StreamingUtf8JsonReader reader = new Amazon.Runtime.Internal.Util.StreamingUtf8JsonReader(context.Stream, BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize.GetValueOrDefault(0x1000), context.JsonMaxDepth);
            context.Read(ref reader);
            // The depth after the first read is the top-level object's level. ReadAtDepth stops
            // the loop once that level closes, so names inside nested values are never tested
            // here.
            int currentDepth = context.CurrentDepth;
            while(context.ReadAtDepth(currentDepth, ref reader))
            {
                // A match hands the reader to a nested unmarshaller that consumes the whole value,
                // and continue skips the other test. A name matching neither test sets nothing,
                // and an absent name leaves its property unset.
                if(context.TestExpression("accountQuotas", currentDepth, ref reader))
                {
                    var unmarshaller = AccountQuotasUnmarshaller.Instance;
                    response.AccountQuotas = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if(context.TestExpression("accountUsage", currentDepth, ref reader))
                {
                    var unmarshaller = AccountUsageUnmarshaller.Instance;
                    response.AccountUsage = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }

            }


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
            Amazon.Runtime.Internal.Util.StreamingUtf8JsonReader reader = new Amazon.Runtime.Internal.Util.StreamingUtf8JsonReader(context.Stream, BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize.GetValueOrDefault(0x1000), context.JsonMaxDepth);
            // The envelope's Code, Message, Type and RequestId come from this generic read. The
            // caller's inner exception and status are attached afterwards, so each exception built
            // below carries them.
            ErrorResponse errorResponse = JsonErrorResponseUnmarshaller.GetInstance().Unmarshall(context, ref reader);
            errorResponse.InnerException = innerException;
            errorResponse.StatusCode = statusCode;
            // The reader above has already advanced through the original stream. The saved body
            // bytes are therefore replayed through a new stream and context, which the specific
            // unmarshaller reads from the start.
            byte[] restoreBody = context.GetResponseBodyBytes();
            using (var streamCopy = new MemoryStream(restoreBody))
            using (var contextCopy = new JsonUnmarshallerContext(streamCopy, false, context.ResponseData))
            {
                Amazon.Runtime.Internal.Util.StreamingUtf8JsonReader readerCopy = new Amazon.Runtime.Internal.Util.StreamingUtf8JsonReader(streamCopy, BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize.GetValueOrDefault(0x1000), context.JsonMaxDepth);
                // Code is compared with exact, case-sensitive equality, and a null Code skips all
                // three branches.
                if (errorResponse.Code != null && errorResponse.Code.Equals("AccessDeniedException"))
                {
                    return AccessDeniedExceptionUnmarshaller.Instance.Unmarshall(contextCopy,errorResponse, ref readerCopy);
                }
                if (errorResponse.Code != null && errorResponse.Code.Equals("InternalServerException"))
                {
                    return InternalServerExceptionUnmarshaller.Instance.Unmarshall(contextCopy,errorResponse, ref readerCopy);
                }
                if (errorResponse.Code != null && errorResponse.Code.Equals("ThrottlingException"))
                {
                    return ThrottlingExceptionUnmarshaller.Instance.Unmarshall(contextCopy,errorResponse, ref readerCopy);
                }
            }
            // Any other code falls through to the service's base exception. For example, a
            // ValidationException body becomes a plain AmazonLambdaWebException for this
            // operation.
            return new AmazonLambdaWebException(errorResponse.Message, errorResponse.InnerException, errorResponse.Type, errorResponse.Code, errorResponse.RequestId, errorResponse.StatusCode);
        }

        /// <summary>
        /// The class holds no instance fields, so this one object is shared by all callers through
        /// Instance and GetInstance.
        /// </summary>
        private static GetWebAccountSettingsResponseUnmarshaller _instance = new GetWebAccountSettingsResponseUnmarshaller();        

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static GetWebAccountSettingsResponseUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary> 
        internal static GetWebAccountSettingsResponseUnmarshaller GetInstance()
        {
            return _instance;
        }
    }
}
