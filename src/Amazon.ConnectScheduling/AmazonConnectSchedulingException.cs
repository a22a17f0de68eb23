using System;
using System.Net;

using Amazon.Runtime;

namespace Amazon.ConnectScheduling
{
    /// <summary>
    /// Base exception type for all exceptions thrown by the AmazonConnectScheduling service.
    /// <para>
    /// The Amazon Connect Scheduling API provides a RESTful interface for managing
    /// time-off requests, time-off balances, and time off policies within Amazon Connect.
    /// It enables creating, retrieving, approving, rejecting, and cancelling time-off
    /// requests, as well as managing time-off balances for agents.
    /// </para>
    /// </summary>
    public class AmazonConnectSchedulingException : AmazonServiceException
    {
        /// <summary>
        /// Constructs a new AmazonConnectSchedulingException with the specified error
        /// message.
        /// </summary>
        /// <param name="message">
        /// The error message that explains the reason for the exception.
        /// </param>
        public AmazonConnectSchedulingException(string message) 
            : base(message) {}

        /// <summary>
        /// Construct instance of AmazonConnectSchedulingException
        /// </summary>
        public AmazonConnectSchedulingException(string message, Exception innerException) 
            : base(message, innerException) {}

        /// <summary>
        /// Construct instance of AmazonConnectSchedulingException
        /// </summary>
        public AmazonConnectSchedulingException(string message, ErrorType errorType, string errorCode, string requestId, HttpStatusCode statusCode)
            : base(message, errorType, errorCode, requestId, statusCode) {}

        /// <summary>
        /// Construct instance of AmazonConnectSchedulingException
        /// </summary>
        public AmazonConnectSchedulingException(string message, Exception innerException, ErrorType errorType, string errorCode, string requestId, HttpStatusCode statusCode)
            : base(message, innerException, errorType, errorCode, requestId, statusCode) {}

        /// <summary>
        /// Construct instance of AmazonConnectSchedulingException
        /// </summary>
        public AmazonConnectSchedulingException() 
            : base() {}

        /// <summary>
        /// Construct instance of AmazonConnectSchedulingException
        /// </summary>
        public AmazonConnectSchedulingException(Exception innerException) 
            : base(innerException) {}
    }
}
