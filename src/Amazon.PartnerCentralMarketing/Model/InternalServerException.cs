using System;
using System.Net;
using Amazon.Runtime;
using Amazon.PartnerCentralMarketing;

namespace Amazon.PartnerCentralMarketing.Model
{
    /// <summary>
    /// The service failed to handle the request.
    /// </summary>
    public partial class InternalServerException : AmazonPartnerCentralMarketingException
    {
        /// <summary>
        /// Gets and sets the property RetryAfterSeconds.
        /// <para>
        /// How many seconds to wait before trying again.
        /// </para>
        /// </summary>
        public int? RetryAfterSeconds { get; set; }

        // Check to see if RetryAfterSeconds property is set
        internal bool IsSetRetryAfterSeconds()
        {
            return this.RetryAfterSeconds.HasValue;
        }

        #region Constructors

        /// <summary>
        /// Constructs a new InternalServerException with the specified error
        /// message.
        /// </summary>
        /// <param name="message">Describes the error encountered.</param>
        public InternalServerException(string message)
            : base(message) {}

        /// <summary>
        /// Constructs a new InternalServerException
        /// </summary>
        public InternalServerException() {}

        /// <summary>
        /// Constructs a new InternalServerException
        /// </summary>
        /// <param name="message">Describes the error encountered.</param>
        /// <param name="innerException">An exception that is the cause of the current exception.</param>
        public InternalServerException(string message, Exception innerException) : base(message, innerException) {}

        /// <summary>
        /// Constructs a new InternalServerException
        /// </summary>
        /// <param name="innerException">An exception that is the cause of the current exception.</param>
        public InternalServerException(Exception innerException) : base(innerException) {}

        /// <summary>
        /// Constructs a new InternalServerException
        /// </summary>
        /// <param name="message">Describes the error encountered.</param>
        /// <param name="innerException">An exception that is the cause of the current exception.</param>
        /// <param name="errorType">The error type.</param>
        /// <param name="errorCode">The service error code returned.</param>
        /// <param name="requestId">The service request id returned.</param>
        /// <param name="statusCode">The status code of the http response.</param>
        public InternalServerException(string message, Exception innerException,
            ErrorType errorType, string errorCode, string requestId, HttpStatusCode statusCode) :
            base(message, innerException, errorType, errorCode, requestId, statusCode) { }

        /// <summary>
        /// Constructs a new InternalServerException
        /// </summary>
        /// <param name="message">Describes the error encountered.</param>
        /// <param name="errorType">The error type.</param>
        /// <param name="errorCode">The service error code returned.</param>
        /// <param name="requestId">The service request id returned.</param>
        /// <param name="statusCode">The status code of the http response.</param>
        public InternalServerException(string message, ErrorType errorType, string errorCode, string requestId, HttpStatusCode statusCode) :
            base(message, errorType, errorCode, requestId, statusCode) { }

        #endregion
    }
}
