using System;
using System.Net;
using Amazon.Runtime;
using Amazon.ElementalInference;

namespace Amazon.ElementalInference.Model
{
    /// <summary>
    /// An internal error occurred.
    /// </summary>
    public partial class InternalServerErrorException : AmazonElementalInferenceException
    {
        #region Constructors

        /// <summary>
        /// Constructs a new InternalServerErrorException with the specified error
        /// message.
        /// </summary>
        /// <param name="message">Describes the error encountered.</param>
        public InternalServerErrorException(string message)
            : base(message) {}

        /// <summary>
        /// Constructs a new InternalServerErrorException
        /// </summary>
        public InternalServerErrorException() {}

        /// <summary>
        /// Constructs a new InternalServerErrorException
        /// </summary>
        /// <param name="message">Describes the error encountered.</param>
        /// <param name="innerException">An exception that is the cause of the current exception.</param>
        public InternalServerErrorException(string message, Exception innerException) : base(message, innerException) {}

        /// <summary>
        /// Constructs a new InternalServerErrorException
        /// </summary>
        /// <param name="innerException">An exception that is the cause of the current exception.</param>
        public InternalServerErrorException(Exception innerException) : base(innerException) {}

        /// <summary>
        /// Constructs a new InternalServerErrorException
        /// </summary>
        /// <param name="message">Describes the error encountered.</param>
        /// <param name="innerException">An exception that is the cause of the current exception.</param>
        /// <param name="errorType">The error type.</param>
        /// <param name="errorCode">The service error code returned.</param>
        /// <param name="requestId">The service request id returned.</param>
        /// <param name="statusCode">The status code of the http response.</param>
        public InternalServerErrorException(string message, Exception innerException,
            ErrorType errorType, string errorCode, string requestId, HttpStatusCode statusCode) :
            base(message, innerException, errorType, errorCode, requestId, statusCode) { }

        /// <summary>
        /// Constructs a new InternalServerErrorException
        /// </summary>
        /// <param name="message">Describes the error encountered.</param>
        /// <param name="errorType">The error type.</param>
        /// <param name="errorCode">The service error code returned.</param>
        /// <param name="requestId">The service request id returned.</param>
        /// <param name="statusCode">The status code of the http response.</param>
        public InternalServerErrorException(string message, ErrorType errorType, string errorCode, string requestId, HttpStatusCode statusCode) :
            base(message, errorType, errorCode, requestId, statusCode) { }

        #endregion
    }
}
