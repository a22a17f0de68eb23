using System;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;

namespace Amazon.Resiliencehubv2.Model.Internal.MarshallTransformations
{
    /// <summary>
    ///  Response Unmarshaller for InternalServerException operation
    /// </summary>
    public class InternalServerExceptionUnmarshaller : IJsonErrorResponseUnmarshaller<InternalServerException, JsonUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the error response and exception.
        /// </summary>
        /// <param name="context">The context which contains the JSON response data.</param>
        /// <param name="reader">The reader to read from.</param>
        /// <returns>The exception.</returns>
        public InternalServerException Unmarshall(JsonUnmarshallerContext context, ref StreamingUtf8JsonReader reader)
        {
            // This overload has no parsed error envelope, so the exception is built from a fresh
            // ErrorResponse and carries only what that empty object holds.
            return this.Unmarshall(context, new ErrorResponse(), ref reader);
        }

        /// <summary>
        /// Unmarshaller the error response and exception.
        /// </summary>
        /// <param name="context">The context which contains the JSON response data.</param>
        /// <param name="errorResponse">The error response from the service.</param>
        /// <param name="reader">The reader to read from.</param>
        /// <returns>The response with the exception set if an error occurred.</returns>
        public InternalServerException Unmarshall(JsonUnmarshallerContext context, ErrorResponse errorResponse, ref StreamingUtf8JsonReader reader)
        {
            // unmarshalled generic exception info
            return new InternalServerException(errorResponse.Message, errorResponse.InnerException, errorResponse.Type, errorResponse.Code, errorResponse.RequestId, errorResponse.StatusCode);
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary> 
        public static InternalServerExceptionUnmarshaller Instance
        {
            // The reader is never advanced for this error type; every field comes from the
            // envelope the caller already parsed, as the overload below shows.
            get
            {
                return _instance;
            }
        }
        /// <summary>
        /// A single shared instance serves all calls; the class keeps no per-call state.
        /// </summary>
        private static InternalServerExceptionUnmarshaller _instance = new InternalServerExceptionUnmarshaller();
    }
}
