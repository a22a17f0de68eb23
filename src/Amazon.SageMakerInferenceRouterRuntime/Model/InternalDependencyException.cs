using System;
using System.Xml.Serialization;

#pragma warning disable 1591

namespace Amazon.SageMakerInferenceRouterRuntime.Model
{
    /// <summary>
    /// A dependency of the Service failed.
    /// </summary>
    public class InternalDependencyException : AmazonSageMakerInferenceRouterRuntimeException
    {
        /// <summary>
        /// Constructs a new InternalDependencyException with the specified error
        /// message.
        /// </summary>
        /// <param name="message">
        /// Describes the error encountered.
        /// </param>
        public InternalDependencyException(string message)
            : base(message) {}
        /// <summary>
        /// Parameterless form carries no message or reply details.
        /// </summary>
        public InternalDependencyException() { }

        /// <summary>
        /// Construct instance of InternalDependencyException
        /// </summary>
        /// <param name="message"></param>
        /// <param name="innerException"></param>
        public InternalDependencyException(string message, Exception innerException) : base(message, innerException) {}

        /// <summary>
        /// Construct instance of InternalDependencyException
        /// </summary>
        /// <param name="innerException"></param>
        public InternalDependencyException(Exception innerException) : base(innerException) {}

        /// <summary>
        /// Construct instance of InternalDependencyException
        /// </summary>
        /// <param name="message"></param>
        /// <param name="innerException"></param>
        /// <param name="errorType"></param>
        /// <param name="errorCode"></param>
        /// <param name="requestId"></param>
        /// <param name="statusCode"></param>
        public InternalDependencyException(string message, Exception innerException, Amazon.Runtime.ErrorType errorType, string errorCode, string requestId, System.Net.HttpStatusCode statusCode): base(message, innerException, errorType, errorCode, requestId, statusCode) {}

        /// <summary>
        /// Construct instance of InternalDependencyException
        /// </summary>
        /// <param name="message"></param>
        /// <param name="errorType"></param>
        /// <param name="errorCode"></param>
        /// <param name="requestId"></param>
        /// <param name="statusCode"></param>
        public InternalDependencyException(string message, Amazon.Runtime.ErrorType errorType, string errorCode, string requestId, System.Net.HttpStatusCode statusCode): base(message, errorType, errorCode, requestId, statusCode) {}
    }
}
#pragma warning restore 1591
