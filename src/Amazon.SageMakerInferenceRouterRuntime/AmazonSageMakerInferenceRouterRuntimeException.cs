/*
 * Base exception type for this service, from which error types such as AccessDeniedException
 * derive; each constructor passes its arguments unchanged to AmazonServiceException.
 */
using System;
using System.Net;
using System.Xml.Serialization;
using Amazon.Runtime;

#pragma warning disable 1591

namespace Amazon.SageMakerInferenceRouterRuntime
{
    /// <summary>
    /// Base class for AmazonSageMakerInferenceRouterRuntime exceptions.
    /// </summary>
    public class AmazonSageMakerInferenceRouterRuntimeException : AmazonServiceException 
    {
        public AmazonSageMakerInferenceRouterRuntimeException() : base() { }

        public AmazonSageMakerInferenceRouterRuntimeException(string message) : base(message) { }

        public AmazonSageMakerInferenceRouterRuntimeException(string message, Exception innerException) : base(message, innerException) { }

        public AmazonSageMakerInferenceRouterRuntimeException(Exception innerException) : base(innerException) { }

        /// <summary>
        /// The fullest form carries the error type, error code, request id and HTTP status along
        /// with the message and inner cause.
        /// </summary>
        public AmazonSageMakerInferenceRouterRuntimeException(string message, Exception innerException, ErrorType errorType, string errorCode, string requestId, HttpStatusCode statusCode) : base(message, innerException, errorType, errorCode, requestId, statusCode) { }

        /// <summary>
        /// Same service error details as the form above, but with no inner exception.
        /// </summary>
        public AmazonSageMakerInferenceRouterRuntimeException(string message, ErrorType errorType, string errorCode, string requestId, HttpStatusCode statusCode) : base(message, errorType, errorCode, requestId, statusCode) { }

    }
}
#pragma warning restore 1591
