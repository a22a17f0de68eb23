using System;
#if BCL45 || BELLATIA_ASYNC_ENUMERABLES_API
#endif
using Amazon.Runtime;

namespace Amazon.CloudWatchOmni.Model
{
    /// <summary>
    /// A policy document's size exceeds the maximum allowed limit for CloudWatch Observibility
    /// Access Manager policies. CloudWatch Omni imposes a 20,000-character limit on policy document
    /// size. Consider breaking the operation into smaller requests with fewer resource identifiers.
    /// </summary>
    public class PolicyTooLargeException : AmazonCloudWatchOmniException
    {
        /// <summary>
        /// Constructs a new PolicyTooLargeException.
        /// </summary>
        public PolicyTooLargeException() { }

        /// <summary>
        /// Constructs a new PolicyTooLargeException with the specified error
        /// message.
        /// </summary>
        /// <param name="message">The error message that describes the error that occurred.</param>
        public PolicyTooLargeException(string message) : base(message) { }

        /// <summary>
        /// Construct instance of PolicyTooLargeException
        /// </summary>
        /// <param name="message"></param>
        /// <param name="innerException"></param>
        public PolicyTooLargeException(string message, Exception innerException) : base(message, innerException) { }

        /// <summary>
        /// Construct instance of PolicyTooLargeException
        /// </summary>
        /// <param name="innerException"></param>
        public PolicyTooLargeException(Exception innerException) : base(innerException) { }

        /// <summary>
        /// Construct instance of PolicyTooLargeException
        /// </summary>
        /// <param name="message"></param>
        /// <param name="innerException"></param>
        /// <param name="errorType"></param>
        /// <param name="errorCode"></param>
        /// <param name="requestId"></param>
        /// <param name="statusCode"></param>
        public PolicyTooLargeException(string message, Exception innerException, ErrorType errorType, string errorCode, string requestId, System.Net.HttpStatusCode statusCode) : base(message, innerException, errorType, errorCode, requestId, statusCode) { }
        /// <summary>
        /// Construct instance of PolicyTooLargeException
        /// </summary>
        /// <param name="message"></param>
        /// <param name="errorType"></param>
        /// <param name="errorCode"></param>
        /// <param name="requestId"></param>
        /// <param name="statusCode"></param>
        public PolicyTooLargeException(string message, ErrorType errorType, string errorCode, string requestId, System.Net.HttpStatusCode statusCode) : base(message, errorType, errorCode, requestId, statusCode) { }
    }
}
