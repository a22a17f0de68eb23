using System;
using System.Net;
using Amazon.Runtime;
using Amazon.SageMakerTrainingSessionRuntime;

namespace Amazon.SageMakerTrainingSessionRuntime.Model
{
    /// <summary>
    /// The request was throttled.
    /// </summary>
    public partial class ThrottlingException : AmazonSageMakerTrainingSessionRuntimeException
    {
        #region Constructors

        /// <summary>
        /// Constructs a new ThrottlingException with the specified error
        /// message.
        /// </summary>
        /// <param name="message">Describes the error encountered.</param>
        public ThrottlingException(string message)
            : base(message) {}

        /// <summary>
        /// Constructs a new ThrottlingException
        /// </summary>
        public ThrottlingException() {}

        /// <summary>
        /// Constructs a new ThrottlingException
        /// </summary>
        /// <param name="message">Describes the error encountered.</param>
        /// <param name="innerException">An exception that is the cause of the current exception.</param>
        public ThrottlingException(string message, Exception innerException) : base(message, innerException) {}

        /// <summary>
        /// Constructs a new ThrottlingException
        /// </summary>
        /// <param name="innerException">An exception that is the cause of the current exception.</param>
        public ThrottlingException(Exception innerException) : base(innerException) {}

        /// <summary>
        /// Constructs a new ThrottlingException
        /// </summary>
        /// <param name="message">Describes the error encountered.</param>
        /// <param name="innerException">An exception that is the cause of the current exception.</param>
        /// <param name="errorType">The error type.</param>
        /// <param name="errorCode">The service error code returned.</param>
        /// <param name="requestId">The service request id returned.</param>
        /// <param name="statusCode">The status code of the http response.</param>
        public ThrottlingException(string message, Exception innerException,
            ErrorType errorType, string errorCode, string requestId, HttpStatusCode statusCode) :
            base(message, innerException, errorType, errorCode, requestId, statusCode) { }

        /// <summary>
        /// Constructs a new ThrottlingException
        /// </summary>
        /// <param name="message">Describes the error encountered.</param>
        /// <param name="errorType">The error type.</param>
        /// <param name="errorCode">The service error code returned.</param>
        /// <param name="requestId">The service request id returned.</param>
        /// <param name="statusCode">The status code of the http response.</param>
        public ThrottlingException(string message, ErrorType errorType, string errorCode, string requestId, HttpStatusCode statusCode) :
            base(message, errorType, errorCode, requestId, statusCode) { }

        #endregion
    }
}
