using System;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;
using Amazon.LambdaWeb.Model;

namespace Amazon.LambdaWeb.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// ValidationException Unmarshaller
    /// </summary>
    public class ValidationExceptionUnmarshaller : IJsonErrorResponseUnmarshaller<ValidationException, JsonUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the error response to the corresponding type.
        /// </summary>
        /// <param name="context">The response unmarshaller context.</param>
        /// <param name="reader">The reader of the error response.</param>
        /// <returns>The ValidationException</returns>
        public ValidationException Unmarshall(JsonUnmarshallerContext context, ref StreamingUtf8JsonReader reader)
        {
            return this.Unmarshall(context, new ErrorResponse(), ref reader);
        }

        /// <summary>
        /// Unmarshaller the error response to the corresponding type.
        /// </summary>
        /// <param name="context">The response unmarshaller context.</param>
        /// <param name="errorResponse">The error response to unmarshall</param>
        /// <param name="reader">The reader of the error response.</param>
        /// <returns>The ValidationException</returns>
        public ValidationException Unmarshall(JsonUnmarshallerContext context, ErrorResponse errorResponse, ref StreamingUtf8JsonReader reader)
        {
            return new ValidationException(errorResponse.Message, errorResponse.InnerException, errorResponse.Type, errorResponse.Code, errorResponse.RequestId, errorResponse.StatusCode);
        }

        private static ValidationExceptionUnmarshaller _instance = new ValidationExceptionUnmarshaller();

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static ValidationExceptionUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
