/*
 * Turns the service's reply to a dictionary delete into a DeleteDictionaryResponse, or turns an
 * error reply into an exception. On success, it streams the JSON body and copies "arn", "id" and
 * "status" into the response. On failure, it first parses the generic error fields, then picks an
 * exception unmarshaller by exact error code. It falls back to a general
 * AmazonElementalInferenceException when no code matches. Both paths are reached through the
 * shared Instance or GetInstance.
 */
using System;
using System.IO;
using System.Net;
using System.Text.Json;
using System.Xml.Schema;
using System.Xml.Serialization;

using Amazon.ElementalInference.Model;
using Amazon.ElementalInference.Model.Internal.MarshallTransformations;
using Amazon.ElementalInference;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Auth;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;

namespace Amazon.ElementalInference.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for DeleteDictionary operation
    /// </summary>  
    public class DeleteDictionaryResponseUnmarshaller : JsonResponseUnmarshaller
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        /// <param name="context"></param>
        /// <returns></returns>
        public override AmazonWebServiceResponse Unmarshall(JsonUnmarshallerContext context)
        {
            DeleteDictionaryResponse response = new DeleteDictionaryResponse();
            // The buffer size comes from BELLATIAConfigs and falls back to 4096 bytes when unset;
            // context.JsonMaxDepth caps how deep the body may nest.
            var reader = new StreamingUtf8JsonReader(context.Stream, BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize.GetValueOrDefault(4096), context.JsonMaxDepth);


            // The first read moves onto the body's top-level object. Its depth becomes the level
            // at which the keys below are matched.
            context.Read(ref reader);
            int currentDepth = context.CurrentDepth;


            // Each pass handles one top-level property. Nested values at deeper levels are not
            // tested as keys.
            while (context.ReadAtDepth(currentDepth, ref reader))
            {
                
  
                if (context.TestExpression("arn", targetDepth: currentDepth, reader: ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    response.Arn = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                
  
                if (context.TestExpression("id", targetDepth: currentDepth, reader: ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    response.Id = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                
  
                // The status arrives as a string and is converted to DictionaryStatus by an
                // explicit cast.
                if (context.TestExpression("status", targetDepth: currentDepth, reader: ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    response.Status = (DictionaryStatus)unmarshaller.Unmarshall(context, ref reader);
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
            // This reader starts on the raw response stream to pull out the generic error fields.
            var reader = new StreamingUtf8JsonReader(context.Stream, BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize.GetValueOrDefault(4096), context.JsonMaxDepth);

            // The generic parse yields the code, message, type and request id. The caught
            // exception and HTTP status are then attached to it.
            ErrorResponse errorResponse = JsonErrorResponseUnmarshaller.GetInstance().Unmarshall(context, ref reader);
            errorResponse.InnerException = innerException;
            errorResponse.StatusCode = statusCode;

            // The first reader has already advanced through context.Stream. A second context over
            // the buffered body bytes gives the specific exception unmarshaller a fresh start.
            using (MemoryStream stream = new MemoryStream(context.GetResponseBodyBytes()))
            using (var unmarshallerContext = new JsonUnmarshallerContext(stream, false, context.ResponseData, false))
            {
                var reader2 = new StreamingUtf8JsonReader(stream, BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize.GetValueOrDefault(4096), context.JsonMaxDepth);
                // Codes are compared ordinally, so only an exact, case-sensitive match picks a
                // branch. Six codes are checked here, in this order.
                if (string.Equals(errorResponse.Code, "AccessDeniedException", StringComparison.Ordinal))
                {
                    return AccessDeniedExceptionUnmarshaller.Instance.Unmarshall(unmarshallerContext, errorResponse, ref reader2);
                }
                if (string.Equals(errorResponse.Code, "ConflictException", StringComparison.Ordinal))
                {
                    return ConflictExceptionUnmarshaller.Instance.Unmarshall(unmarshallerContext, errorResponse, ref reader2);
                }
                if (string.Equals(errorResponse.Code, "InternalServerErrorException", StringComparison.Ordinal))
                {
                    return InternalServerErrorExceptionUnmarshaller.Instance.Unmarshall(unmarshallerContext, errorResponse, ref reader2);
                }
                if (string.Equals(errorResponse.Code, "ResourceNotFoundException", StringComparison.Ordinal))
                {
                    return ResourceNotFoundExceptionUnmarshaller.Instance.Unmarshall(unmarshallerContext, errorResponse, ref reader2);
                }
                if (string.Equals(errorResponse.Code, "TooManyRequestException", StringComparison.Ordinal))
                {
                    return TooManyRequestExceptionUnmarshaller.Instance.Unmarshall(unmarshallerContext, errorResponse, ref reader2);
                }
                if (string.Equals(errorResponse.Code, "ValidationException", StringComparison.Ordinal))
                {
                    return ValidationExceptionUnmarshaller.Instance.Unmarshall(unmarshallerContext, errorResponse, ref reader2);
                }
            }
            
            // An unknown or missing code falls through to the general service exception, built
            // from the fields parsed by the generic pass.
            return new AmazonElementalInferenceException(errorResponse.Message, errorResponse.InnerException, 
                errorResponse.Type, errorResponse.Code, errorResponse.RequestId, errorResponse.StatusCode);
        }

        /// <summary>
        /// GetInstance and Instance return the same shared object.
        /// </summary>
        internal static DeleteDictionaryResponseUnmarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static DeleteDictionaryResponseUnmarshaller Instance
        {
            get{return _instance;}
        }

        private static DeleteDictionaryResponseUnmarshaller _instance = new DeleteDictionaryResponseUnmarshaller();
    }
}
