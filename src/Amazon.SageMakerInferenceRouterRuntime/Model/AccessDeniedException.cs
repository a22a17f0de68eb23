using System;
using System.Xml.Serialization;

#pragma warning disable 1591

namespace Amazon.SageMakerInferenceRouterRuntime.Model
{
    /// <summary>
    /// Access denied.
    /// </summary>
    public class AccessDeniedException : AmazonSageMakerInferenceRouterRuntimeException
    {
        /// <summary>
        /// Constructs a new AccessDeniedException with the specified error
        /// message.
        /// </summary>
        /// <param name="message">
        /// Describes the error encountered.
        /// </param>
        public AccessDeniedException(string message)
            : base(message) {}
        /// <summary>
        /// Parameterless form with no message, error code or status; only the fuller overloads
        /// record service reply details.
        /// </summary>
        public AccessDeniedException() { }

        /// <summary>
        /// Construct instance of AccessDeniedException
        /// </summary>
        /// <param name="message"></param>
        /// <param name="innerException"></param>
        public AccessDeniedException(string message, Exception innerException) : base(message, innerException) {}

        /// <summary>
        /// Construct instance of AccessDeniedException
        /// </summary>
        /// <param name="innerException"></param>
        public AccessDeniedException(Exception innerException) : base(innerException) {}

        /// <summary>
        /// Construct instance of AccessDeniedException
        /// </summary>
        /// <param name="message"></param>
        /// <param name="innerException"></param>
        /// <param name="errorType"></param>
        /// <param name="errorCode"></param>
        /// <param name="requestId"></param>
        /// <param name="statusCode"></param>
        public AccessDeniedException(string message, Exception innerException, Amazon.Runtime.ErrorType errorType, string errorCode, string requestId, System.Net.HttpStatusCode statusCode): base(message, innerException, errorType, errorCode, requestId, statusCode) {}

        /// <summary>
        /// Construct instance of AccessDeniedException
        /// </summary>
        /// <param name="message"></param>
        /// <param name="errorType"></param>
        /// <param name="errorCode"></param>
        /// <param name="requestId"></param>
        /// <param name="statusCode"></param>
        public AccessDeniedException(string message, Amazon.Runtime.ErrorType errorType, string errorCode, string requestId, System.Net.HttpStatusCode statusCode): base(message, errorType, errorCode, requestId, statusCode) {}
    }
}
#pragma warning restore 1591
