using System;
using System.Net;
using Amazon.Runtime;

namespace Amazon.Continuum.Model
{
    /// <summary>
    /// The request failed the service's input validation.
    /// </summary>
    public partial class ValidationException : AmazonContinuumException
    {
        #region Constructors

        /// <summary>
        /// Constructs a new ValidationException with the specified error
        /// message.
        /// </summary>
        /// <param name="message">Describes the error encountered.</param>
        public ValidationException(string message)
            : base(message) {}

        /// <summary>
        /// Constructs a new ValidationException
        /// </summary>
        public ValidationException() {}

        /// <summary>
        /// Constructs a new ValidationException
        /// </summary>
        /// <param name="message">Describes the error encountered.</param>
        /// <param name="innerException">An exception that is the cause of the current exception.</param>
        public ValidationException(string message, Exception innerException) : base(message, innerException) {}

        /// <summary>
        /// Constructs a new ValidationException
        /// </summary>
        /// <param name="innerException">An exception that is the cause of the current exception.</param>
        public ValidationException(Exception innerException) : base(innerException) {}

        /// <summary>
        /// Constructs a new ValidationException
        /// </summary>
        /// <param name="message">Describes the error encountered.</param>
        /// <param name="innerException">An exception that is the cause of the current exception.</param>
        /// <param name="errorType">The error type.</param>
        /// <param name="errorCode">The service error code returned.</param>
        /// <param name="requestId">The service request id returned.</param>
        /// <param name="statusCode">The status code of the http response.</param>
        public ValidationException(string message, Exception innerException,
            ErrorType errorType, string errorCode, string requestId, HttpStatusCode statusCode) :
            base(message, innerException, errorType, errorCode, requestId, statusCode) { }

        /// <summary>
        /// Constructs a new ValidationException
        /// </summary>
        /// <param name="message">Describes the error encountered.</param>
        /// <param name="errorType">The error type.</param>
        /// <param name="errorCode">The service error code returned.</param>
        /// <param name="requestId">The service request id returned.</param>
        /// <param name="statusCode">The status code of the http response.</param>
        public ValidationException(string message, ErrorType errorType, string errorCode, string requestId, HttpStatusCode statusCode) :
            base(message, errorType, errorCode, requestId, statusCode) { }

        #endregion
    }
}
