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
    /// Response Unmarshaller for ConflictException Object
    /// </summary>
    public class ConflictExceptionUnmarshaller : IJsonErrorResponseUnmarshaller<ConflictException, JsonUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        /// <param name="context"></param>
        /// <param name="reader"></param>
        /// <returns></returns>
        public ConflictException Unmarshall(JsonUnmarshallerContext context, ref StreamingUtf8JsonReader reader)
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
        public ConflictException Unmarshall(JsonUnmarshallerContext context, ErrorResponse errorResponse, ref StreamingUtf8JsonReader reader)
        {
            // All fields are copied from the parsed error response; the reader is not used.
            return new ConflictException(errorResponse.Message, 
                errorResponse.InnerException, 
                errorResponse.Type, 
                errorResponse.Code, 
                errorResponse.RequestId,
                errorResponse.StatusCode);
        }
        private static ConflictExceptionUnmarshaller _instance = new ConflictExceptionUnmarshaller();

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static ConflictExceptionUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
