using Amazon.Continuum.Model;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;
using System;

using System.Text.Json;
using System.Text.Json.Serialization;

namespace Amazon.Continuum.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// DTO Unmarshaller for ThrottlingException
    /// Uses a StreamingUtf8JsonReader to deserialize a Utf8 encoded stream.
    /// </summary>
    public class ThrottlingExceptionUnmarshaller : IJsonErrorResponseUnmarshaller<ThrottlingException, JsonUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the error response from the service to the response class.
        /// Utilizes the Utf8JsonReader (pull model) to get data from the token received from stream.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="reader">The reader reference is used to support continuation.</param>
        /// <returns></returns>
        public ThrottlingException Unmarshall(JsonUnmarshallerContext context, ref StreamingUtf8JsonReader reader)
        {
            // Without an existing error response, a blank one is used, so the exception's message,
            // code and other fields are null.
            return this.Unmarshall(context, new ErrorResponse(), ref reader);
        }

        /// <summary>
        /// Unmarshaller the error response from the service to the response class.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="errorResponse"></param>
        /// <param name="reader">The reader reference is used to support continuation.</param>
        /// <returns></returns>
        public ThrottlingException Unmarshall(JsonUnmarshallerContext context, ErrorResponse errorResponse, ref StreamingUtf8JsonReader reader)
        {
            // The reader is not consulted; only fields already parsed into errorResponse reach the
            // exception, so extra fields in the body are dropped.
            return new ThrottlingException(errorResponse.Message, errorResponse.InnerException, errorResponse.Type, errorResponse.Code, errorResponse.RequestId, errorResponse.StatusCode);
        }

        private static ThrottlingExceptionUnmarshaller _instance = new ThrottlingExceptionUnmarshaller();        

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static ThrottlingExceptionUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
