using System;
using System.Net;
using Amazon.Runtime;
using Amazon.Payments;

namespace Amazon.Payments.Model
{
    /// <summary>
    /// Thrown when the request fails because it would result in exceeding the service quotas.
    /// </summary>
    public partial class ServiceQuotaExceededException : AmazonPaymentsException
    {
        #region Constructors

        /// <summary>
        /// Constructs a new ServiceQuotaExceededException with the specified error
        /// message.
        /// </summary>
        /// <param name="message">Describes the error encountered.</param>
        public ServiceQuotaExceededException(string message)
            : base(message) {}

        /// <summary>
        /// Constructs a new ServiceQuotaExceededException
        /// </summary>
        public ServiceQuotaExceededException() {}

        /// <summary>
        /// Constructs a new ServiceQuotaExceededException
        /// </summary>
        /// <param name="message">Describes the error encountered.</param>
        /// <param name="innerException">An exception that is the cause of the current exception.</param>
        public ServiceQuotaExceededException(string message, Exception innerException) : base(message, innerException) {}

        /// <summary>
        /// Constructs a new ServiceQuotaExceededException
        /// </summary>
        /// <param name="innerException">An exception that is the cause of the current exception.</param>
        public ServiceQuotaExceededException(Exception innerException) : base(innerException) {}

        /// <summary>
        /// Constructs a new ServiceQuotaExceededException
        /// </summary>
        /// <param name="message">Describes the error encountered.</param>
        /// <param name="innerException">An exception that is the cause of the current exception.</param>
        /// <param name="errorType">The error type.</param>
        /// <param name="errorCode">The service error code returned.</param>
        /// <param name="requestId">The service request id returned.</param>
        /// <param name="statusCode">The status code of the http response.</param>
        public ServiceQuotaExceededException(string message, Exception innerException,
            ErrorType errorType, string errorCode, string requestId, HttpStatusCode statusCode) :
            base(message, innerException, errorType, errorCode, requestId, statusCode) { }

        /// <summary>
        /// Constructs a new ServiceQuotaExceededException
        /// </summary>
        /// <param name="message">Describes the error encountered.</param>
        /// <param name="errorType">The error type.</param>
        /// <param name="errorCode">The service error code returned.</param>
        /// <param name="requestId">The service request id returned.</param>
        /// <param name="statusCode">The status code of the http response.</param>
        public ServiceQuotaExceededException(string message, ErrorType errorType, string errorCode, string requestId, HttpStatusCode statusCode) :
            base(message, errorType, errorCode, requestId, statusCode) { }

        #endregion
    }
}
