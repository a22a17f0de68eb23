using System;
using System.Text.Json;
using System.Text.Encodings.Web;

using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;
using Amazon.Continuum.Model;


namespace Amazon.Continuum.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for ConflictException Object
    /// </summary>  
    public class ConflictExceptionUnmarshaller : IJsonErrorResponseUnmarshaller<ConflictException, JsonUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        public ConflictException Unmarshall(JsonUnmarshallerContext context, ref StreamingUtf8JsonReader reader)
        {
            // With no parsed error available, this overload starts from a blank ErrorResponse, so
            // the message, code and request id all come out unset.
            return Unmarshall(context, new ErrorResponse(), ref reader);
        }

        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        public ConflictException Unmarshall(JsonUnmarshallerContext context, ErrorResponse errorResponse, ref StreamingUtf8JsonReader reader)
        {
            // The exception only copies fields that were already parsed from the error envelope.
            // The reader is not advanced, because this error type adds no body fields of its own.
            ConflictException response = new ConflictException(errorResponse.Message, errorResponse.InnerException,
                         errorResponse.Type, errorResponse.Code, errorResponse.RequestId, errorResponse.StatusCode);
        
            return response;
        }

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
        /// <summary>
        /// This is a shared, stateless singleton.
        /// </summary>
        private static ConflictExceptionUnmarshaller _instance = new ConflictExceptionUnmarshaller();
    }
}
