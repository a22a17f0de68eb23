using System;
using System.Net;
using Amazon.Runtime;

namespace Amazon.OpenSearchMemory.Model
{
    /// <summary>
    /// The request would exceed a service quota.
    /// </summary>
    public class ServiceQuotaExceededException : AmazonOpenSearchMemoryException
    {
        /// <summary>
        /// Gets and sets the property QuotaCode.
        /// <para>
        /// The code of the quota exceeded.
        /// </para>
        /// </summary>
        public string QuotaCode { get; set; }

        // Check to see if QuotaCode property is set
        internal bool IsSetQuotaCode()
        {
            return this.QuotaCode != null;
        }

        /// <summary>
        /// Gets and sets the property ServiceCode.
        /// <para>
        /// The code of the service whose quota was exceeded.
        /// </para>
        /// </summary>
        public string ServiceCode { get; set; }

        // Check to see if ServiceCode property is set
        internal bool IsSetServiceCode()
        {
            return this.ServiceCode != null;
        }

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
