using System;
using System.Text.Json;
using Amazon.APIPortal.Model;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;

namespace Amazon.APIPortal.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for BadRequestException Object
    /// </summary>
    public class BadRequestExceptionUnmarshaller : IJsonErrorResponseUnmarshaller<BadRequestException, JsonUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        /// <param name="context"></param>
        /// <param name="reader"></param>
        /// <returns></returns>
        public BadRequestException Unmarshall(JsonUnmarshallerContext context, ref StreamingUtf8JsonReader reader)
        {
            // Without an already-parsed error response, the exception is built from an empty one,
            // so message, code and status are unset.
            return Unmarshall(context, new ErrorResponse(), ref reader);
        }


        /// <summary>
        /// Unmarshaller error response to exception.
        /// </summary>  
        /// <param name="context"></param>
        /// <param name="errorResponse"></param>
        /// <param name="reader"></param>
        /// <returns></returns>
        public BadRequestException Unmarshall(JsonUnmarshallerContext context, ErrorResponse errorResponse, ref StreamingUtf8JsonReader reader)
        {
            // The body is not read again; all fields come from the generic error response parsed
            // earlier.
            return new BadRequestException(errorResponse.Message, 
                errorResponse.InnerException, 
                errorResponse.Type, 
                errorResponse.Code, 
                errorResponse.RequestId,
                errorResponse.StatusCode);
        }
        private static BadRequestExceptionUnmarshaller _instance = new BadRequestExceptionUnmarshaller();

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static BadRequestExceptionUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
