using System;
using System.Net;
using Amazon.Runtime;
using Amazon.APIPortal;

namespace Amazon.APIPortal.Model
{
    /// <summary>
    /// The request conflicts with the current state of the resource.
    /// </summary>
    public partial class ConflictException : AmazonAPIPortalException
    {
        #region Constructors

        /// <summary>
        /// Constructs a new ConflictException with the specified error
        /// message.
        /// </summary>
        /// <param name="message">Describes the error encountered.</param>
        public ConflictException(string message)
            : base(message) {}

        /// <summary>
        /// Constructs a new ConflictException
        /// </summary>
        public ConflictException() {}

        /// <summary>
        /// Constructs a new ConflictException
        /// </summary>
        /// <param name="message">Describes the error encountered.</param>
        /// <param name="innerException">An exception that is the cause of the current exception.</param>
        public ConflictException(string message, Exception innerException) : base(message, innerException) {}

        /// <summary>
        /// Constructs a new ConflictException
        /// </summary>
        /// <param name="innerException">An exception that is the cause of the current exception.</param>
        public ConflictException(Exception innerException) : base(innerException) {}

        /// <summary>
        /// Constructs a new ConflictException
        /// </summary>
        /// <param name="message">Describes the error encountered.</param>
        /// <param name="innerException">An exception that is the cause of the current exception.</param>
        /// <param name="errorType">The error type.</param>
        /// <param name="errorCode">The service error code returned.</param>
        /// <param name="requestId">The service request id returned.</param>
        /// <param name="statusCode">The status code of the http response.</param>
        public ConflictException(string message, Exception innerException,
            ErrorType errorType, string errorCode, string requestId, HttpStatusCode statusCode) :
            base(message, innerException, errorType, errorCode, requestId, statusCode) { }

        /// <summary>
        /// Constructs a new ConflictException
        /// </summary>
        /// <param name="message">Describes the error encountered.</param>
        /// <param name="errorType">The error type.</param>
        /// <param name="errorCode">The service error code returned.</param>
        /// <param name="requestId">The service request id returned.</param>
        /// <param name="statusCode">The status code of the http response.</param>
        public ConflictException(string message, ErrorType errorType, string errorCode, string requestId, HttpStatusCode statusCode) :
            base(message, errorType, errorCode, requestId, statusCode) { }

        #endregion
    }
}
