using System;
using System.Net;
using Amazon.Runtime;

namespace Amazon.CloudWatchOmni
{
    /// <summary>
    /// Base exception for CloudWatchOmni service.
    /// </summary>
    public partial class AmazonCloudWatchOmniException : AmazonServiceException
    {
        #region Constructors

        /// <summary>
        /// Constructs a new AmazonCloudWatchOmniException with the specified error
        /// message.
        /// </summary>
        /// <param name="message">Describes the error encountered.</param>
        public AmazonCloudWatchOmniException(string message)
            : base(message) {}

        /// <summary>
        /// Constructs a new AmazonCloudWatchOmniException
        /// </summary>
        public AmazonCloudWatchOmniException() {}

        /// <summary>
        /// Constructs a new AmazonCloudWatchOmniException
        /// </summary>
        /// <param name="message">Describes the error encountered.</param>
        /// <param name="innerException">An exception that is the cause of the current exception.</param>
        public AmazonCloudWatchOmniException(string message, Exception innerException) : base(message, innerException) {}

        /// <summary>
        /// Constructs a new AmazonCloudWatchOmniException
        /// </summary>
        /// <param name="innerException">An exception that is the cause of the current exception.</param>
        public AmazonCloudWatchOmniException(Exception innerException) : base(innerException) {}

        /// <summary>
        /// Constructs a new AmazonCloudWatchOmniException
        /// </summary>
        /// <param name="message">Describes the error encountered.</param>
        /// <param name="innerException">An exception that is the cause of the current exception.</param>
        /// <param name="errorType">The error type.</param>
        /// <param name="errorCode">The service error code returned.</param>
        /// <param name="requestId">The service request id returned.</param>
        /// <param name="statusCode">The status code of the http response.</param>
        public AmazonCloudWatchOmniException(string message, Exception innerException,
            ErrorType errorType, string errorCode, string requestId, HttpStatusCode statusCode) :
            base(message, innerException, errorType, errorCode, requestId, statusCode) { }

        /// <summary>
        /// Constructs a new AmazonCloudWatchOmniException
        /// </summary>
        /// <param name="message">Describes the error encountered.</param>
        /// <param name="errorType">The error type.</param>
        /// <param name="errorCode">The service error code returned.</param>
        /// <param name="requestId">The service request id returned.</param>
        /// <param name="statusCode">The status code of the http response.</param>
        public AmazonCloudWatchOmniException(string message, ErrorType errorType, string errorCode, string requestId, HttpStatusCode statusCode) :
            base(message, errorType, errorCode, requestId, statusCode) { }

        #endregion
    }
}
