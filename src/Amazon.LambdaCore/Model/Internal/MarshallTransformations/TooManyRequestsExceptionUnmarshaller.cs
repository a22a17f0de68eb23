using System;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;
using Amazon.LambdaCore.Model;

namespace Amazon.LambdaCore.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// TooManyRequestsException Unmarshaller
    /// </summary>
    public class TooManyRequestsExceptionUnmarshaller : IJsonErrorResponseUnmarshaller<TooManyRequestsException, JsonUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the error response to the corresponding type.
        /// </summary>
        /// <param name="context">The response unmarshaller context.</param>
        /// <param name="reader">The reader of the error response.</param>
        /// <returns>The TooManyRequestsException</returns>
        public TooManyRequestsException Unmarshall(JsonUnmarshallerContext context, ref StreamingUtf8JsonReader reader)
        {
            return this.Unmarshall(context, new ErrorResponse(), ref reader);
        }

        /// <summary>
        /// Unmarshaller the error response to the corresponding type.
        /// </summary>
        /// <param name="context">The response unmarshaller context.</param>
        /// <param name="errorResponse">The error response to unmarshall</param>
        /// <param name="reader">The reader of the error response.</param>
        /// <returns>The TooManyRequestsException</returns>
        public TooManyRequestsException Unmarshall(JsonUnmarshallerContext context, ErrorResponse errorResponse, ref StreamingUtf8JsonReader reader)
        {
            return new TooManyRequestsException(errorResponse.Message, errorResponse.InnerException, errorResponse.Type, errorResponse.Code, errorResponse.RequestId, errorResponse.StatusCode);
        }

        private static TooManyRequestsExceptionUnmarshaller _instance = new TooManyRequestsExceptionUnmarshaller();

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static TooManyRequestsExceptionUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
