using System;
using Amazon.Runtime;
using System.Net;

namespace Amazon.Payments
{
    /// <summary>
    /// This is the base exception for all service exceptions thrown by the Payments service
    /// </summary>
    public partial class AmazonPaymentsException : AmazonServiceException
    {
        #region Constructors

        /// <summary>
        /// Constructs a new AmazonPaymentsException with the specified error
        /// message.
        /// </summary>
        /// <param name="message">Describes the error encountered.</param>
        public AmazonPaymentsException(string message) 
            : base(message) {}

        
        /// <summary>
        /// Constructs a new AmazonPaymentsException
        /// </summary>
        public AmazonPaymentsException() {}

        /// <summary>
        /// Constructs a new AmazonPaymentsException
        /// </summary>
        /// <param name="message">Describes the error encountered.</param>
        /// <param name="innerException">An exception that is the cause of the current exception.</param>
        public AmazonPaymentsException(string message, Exception innerException) : base(message, innerException) {}

        /// <summary>
        /// Constructs a new AmazonPaymentsException
        /// </summary>
        /// <param name="innerException">An exception that is the cause of the current exception.</param>
        public AmazonPaymentsException(Exception innerException) : base(innerException) {}

        /// <summary>
        /// Constructs a new AmazonPaymentsException
        /// </summary>
        /// <param name="message">Describes the error encountered.</param>
        /// <param name="innerException">An exception that is the cause of the current exception.</param>
        /// <param name="errorType">The error type.</param>
        /// <param name="errorCode">The service error code returned.</param>
        /// <param name="requestId">The service request id returned.</param>
        /// <param name="statusCode">The status code of the http response.</param>
        public AmazonPaymentsException(string message, Exception innerException, 
            ErrorType errorType, string errorCode, string requestId, HttpStatusCode statusCode) : 
            base(message, innerException, errorType, errorCode, requestId, statusCode) { }

        /// <summary>
        /// Constructs a new AmazonPaymentsException
        /// </summary>
        /// <param name="message">Describes the error encountered.</param>
        /// <param name="errorType">The error type.</param>
        /// <param name="errorCode">The service error code returned.</param>
        /// <param name="requestId">The service request id returned.</param>
        /// <param name="statusCode">The status code of the http response.</param>
        public AmazonPaymentsException(string message, 
            ErrorType errorType, string errorCode, string requestId, HttpStatusCode statusCode) : 
            base(message, errorType, errorCode, requestId, statusCode) { }

        #endregion
    }
}
