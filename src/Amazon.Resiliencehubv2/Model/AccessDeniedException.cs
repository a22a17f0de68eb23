using System;
using System.Net;
using Amazon.Runtime;
using Amazon.Resiliencehubv2;

namespace Amazon.Resiliencehubv2.Model
{
    /// <summary>
    /// You do not have permission to perform this action.
    /// </summary>
    public partial class AccessDeniedException : AmazonResiliencehubv2Exception
    {
        #region Constructors

        /// <summary>
        /// Constructs a new AccessDeniedException with the specified error
        /// message.
        /// </summary>
        /// <param name="message">Describes the error encountered.</param>
        public AccessDeniedException(string message)
            : base(message) {}

        /// <summary>
        /// Constructs a new AccessDeniedException
        /// </summary>
        public AccessDeniedException() {}

        /// <summary>
        /// Constructs a new AccessDeniedException
        /// </summary>
        /// <param name="message">Describes the error encountered.</param>
        /// <param name="innerException">An exception that is the cause of the current exception.</param>
        public AccessDeniedException(string message, Exception innerException) : base(message, innerException) {}

        /// <summary>
        /// Constructs a new AccessDeniedException
        /// </summary>
        /// <param name="innerException">An exception that is the cause of the current exception.</param>
        public AccessDeniedException(Exception innerException) : base(innerException) {}

        /// <summary>
        /// Constructs a new AccessDeniedException
        /// </summary>
        /// <param name="message">Describes the error encountered.</param>
        /// <param name="innerException">An exception that is the cause of the current exception.</param>
        /// <param name="errorType">The error type.</param>
        /// <param name="errorCode">The service error code returned.</param>
        /// <param name="requestId">The service request id returned.</param>
        /// <param name="statusCode">The status code of the http response.</param>
        public AccessDeniedException(string message, Exception innerException,
            ErrorType errorType, string errorCode, string requestId, HttpStatusCode statusCode) :
            base(message, innerException, errorType, errorCode, requestId, statusCode) { }

        /// <summary>
        /// Constructs a new AccessDeniedException
        /// </summary>
        /// <param name="message">Describes the error encountered.</param>
        /// <param name="errorType">The error type.</param>
        /// <param name="errorCode">The service error code returned.</param>
        /// <param name="requestId">The service request id returned.</param>
        /// <param name="statusCode">The status code of the http response.</param>
        public AccessDeniedException(string message, ErrorType errorType, string errorCode, string requestId, HttpStatusCode statusCode) :
            base(message, errorType, errorCode, requestId, statusCode) { }

        #endregion
    }
}
