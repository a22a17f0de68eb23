using System;
using System.Net;

namespace Amazon.Runtime
{
    /// <summary>
    /// An error returned by a service, or found while building a request for it.
    /// </summary>
    public class AmazonServiceException : Exception
    {
        /// <summary>Constructs the exception.</summary>
        public AmazonServiceException() { }

        /// <summary>Constructs the exception with a message.</summary>
        public AmazonServiceException(string message) : base(message) { }

        /// <summary>Constructs the exception with a message and its cause.</summary>
        public AmazonServiceException(string message, Exception innerException) : base(message, innerException) { }

        /// <summary>Constructs the exception from its cause.</summary>
        public AmazonServiceException(Exception innerException) : base(innerException?.Message, innerException) { }

        /// <summary>Constructs the exception from a service's error answer.</summary>
        public AmazonServiceException(string message, Exception innerException, ErrorType errorType, string errorCode, string requestId, HttpStatusCode statusCode)
            : base(message, innerException)
        {
            this.ErrorType = errorType;
            this.ErrorCode = errorCode;
            this.RequestId = requestId;
            this.StatusCode = statusCode;
        }

        /// <summary>Constructs the exception from a service's error answer.</summary>
        public AmazonServiceException(string message, ErrorType errorType, string errorCode, string requestId, HttpStatusCode statusCode)
            : this(message, null, errorType, errorCode, requestId, statusCode)
        {
        }

        /// <summary>Which side the error is blamed on.</summary>
        public ErrorType ErrorType { get; set; }

        /// <summary>The error code the service returned.</summary>
        public string ErrorCode { get; set; }

        /// <summary>The id the service gave the request.</summary>
        public string RequestId { get; set; }

        /// <summary>The HTTP status of the answer.</summary>
        public HttpStatusCode StatusCode { get; set; }

        /// <summary>Set when the error is worth retrying; null otherwise.</summary>
        public virtual RetryableDetails Retryable { get; }
    }
}
