/*
 * Builds a ThrottlingException from the fields of an ErrorResponse, copying its message, inner
 * exception, type, code, request id and status code. The response unmarshallers in this document
 * call the overload that takes an already-parsed ErrorResponse. The shorter overload starts from a
 * newly constructed one, and Instance exposes one shared unmarshaller.
 */
using System;

using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;

namespace Amazon.SageMakerTrainingSessionRuntime.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for ThrottlingException Object
    /// </summary>  
    public class ThrottlingExceptionUnmarshaller : IJsonErrorResponseUnmarshaller<ThrottlingException, JsonUnmarshallerContext>
    {

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "Let's keep the parameters even when they're not currently used because these methods are referenced through reflection by the SDK.")]
        public ThrottlingException Unmarshall(JsonUnmarshallerContext context, ref StreamingUtf8JsonReader reader) 
        {
            // This overload passes a freshly constructed ErrorResponse instead of fields parsed
            // from the body.
            return this.Unmarshall(context, new ErrorResponse(), ref reader);
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "Let's keep the parameters even when they're not currently used because these methods are referenced through reflection by the SDK.")]
        public ThrottlingException Unmarshall(JsonUnmarshallerContext context, ErrorResponse errorResponse, ref StreamingUtf8JsonReader reader) 
        {
            // The exception takes only the fields already on errorResponse, such as the status
            // code and inner exception set by UnmarshallException before dispatch.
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
