using System;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;
using Amazon.LambdaWeb.Model;

namespace Amazon.LambdaWeb.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// InternalServerException Unmarshaller
    /// </summary>
    public class InternalServerExceptionUnmarshaller : IJsonErrorResponseUnmarshaller<InternalServerException, JsonUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the error response to the corresponding type.
        /// </summary>
        /// <param name="context">The response unmarshaller context.</param>
        /// <param name="reader">The reader of the error response.</param>
        /// <returns>The InternalServerException</returns>
        public InternalServerException Unmarshall(JsonUnmarshallerContext context, ref StreamingUtf8JsonReader reader)
        {
            return this.Unmarshall(context, new ErrorResponse(), ref reader);
        }

        /// <summary>
        /// Unmarshaller the error response to the corresponding type.
        /// </summary>
        /// <param name="context">The response unmarshaller context.</param>
        /// <param name="errorResponse">The error response to unmarshall</param>
        /// <param name="reader">The reader of the error response.</param>
        /// <returns>The InternalServerException</returns>
        public InternalServerException Unmarshall(JsonUnmarshallerContext context, ErrorResponse errorResponse, ref StreamingUtf8JsonReader reader)
        {
            return new InternalServerException(errorResponse.Message, errorResponse.InnerException, errorResponse.Type, errorResponse.Code, errorResponse.RequestId, errorResponse.StatusCode);
        }

        private static InternalServerExceptionUnmarshaller _instance = new InternalServerExceptionUnmarshaller();

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static InternalServerExceptionUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
