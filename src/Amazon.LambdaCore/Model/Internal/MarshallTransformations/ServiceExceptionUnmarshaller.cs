using System;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;
using Amazon.LambdaCore.Model;

namespace Amazon.LambdaCore.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// ServiceException Unmarshaller
    /// </summary>
    public class ServiceExceptionUnmarshaller : IJsonErrorResponseUnmarshaller<ServiceException, JsonUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the error response to the corresponding type.
        /// </summary>
        /// <param name="context">The response unmarshaller context.</param>
        /// <param name="reader">The reader of the error response.</param>
        /// <returns>The ServiceException</returns>
        public ServiceException Unmarshall(JsonUnmarshallerContext context, ref StreamingUtf8JsonReader reader)
        {
            return this.Unmarshall(context, new ErrorResponse(), ref reader);
        }

        /// <summary>
        /// Unmarshaller the error response to the corresponding type.
        /// </summary>
        /// <param name="context">The response unmarshaller context.</param>
        /// <param name="errorResponse">The error response to unmarshall</param>
        /// <param name="reader">The reader of the error response.</param>
        /// <returns>The ServiceException</returns>
        public ServiceException Unmarshall(JsonUnmarshallerContext context, ErrorResponse errorResponse, ref StreamingUtf8JsonReader reader)
        {
            return new ServiceException(errorResponse.Message, errorResponse.InnerException, errorResponse.Type, errorResponse.Code, errorResponse.RequestId, errorResponse.StatusCode);
        }

        private static ServiceExceptionUnmarshaller _instance = new ServiceExceptionUnmarshaller();

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static ServiceExceptionUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
