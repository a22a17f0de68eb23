using System;
using System.Net;
using Amazon.Runtime;

namespace Amazon.AgentDiscovery
{
    /// <summary>
    /// This is the base exception for all service exceptions thrown by the AgentDiscovery service
    /// </summary>
    public partial class AmazonAgentDiscoveryException : AmazonServiceException
    {
        #region Constructors

        /// <summary>
        /// Constructs a new AmazonAgentDiscoveryException with the specified error
        /// message.
        /// </summary>
        /// <param name="message">Describes the error encountered.</param>
        public AmazonAgentDiscoveryException(string message)
            : base(message) {}

        /// <summary>
        /// Constructs a new AmazonAgentDiscoveryException
        /// </summary>
        public AmazonAgentDiscoveryException() {}

        /// <summary>
        /// Constructs a new AmazonAgentDiscoveryException
        /// </summary>
        /// <param name="message">Describes the error encountered.</param>
        /// <param name="innerException">An exception that is the cause of the current exception.</param>
        public AmazonAgentDiscoveryException(string message, Exception innerException) : base(message, innerException) {}

        /// <summary>
        /// Constructs a new AmazonAgentDiscoveryException
        /// </summary>
        /// <param name="innerException">An exception that is the cause of the current exception.</param>
        public AmazonAgentDiscoveryException(Exception innerException) : base(innerException) {}

        /// <summary>
        /// Constructs a new AmazonAgentDiscoveryException
        /// </summary>
        /// <param name="message">Describes the error encountered.</param>
        /// <param name="innerException">An exception that is the cause of the current exception.</param>
        /// <param name="errorType">The error type.</param>
        /// <param name="errorCode">The service error code returned.</param>
        /// <param name="requestId">The service request id returned.</param>
        /// <param name="statusCode">The status code of the http response.</param>
        public AmazonAgentDiscoveryException(string message, Exception innerException,
            ErrorType errorType, string errorCode, string requestId, HttpStatusCode statusCode) :
            base(message, innerException, errorType, errorCode, requestId, statusCode) { }

        /// <summary>
        /// Constructs a new AmazonAgentDiscoveryException
        /// </summary>
        /// <param name="message">Describes the error encountered.</param>
        /// <param name="errorType">The error type.</param>
        /// <param name="errorCode">The service error code returned.</param>
        /// <param name="requestId">The service request id returned.</param>
        /// <param name="statusCode">The status code of the http response.</param>
        public AmazonAgentDiscoveryException(string message, ErrorType errorType, string errorCode, string requestId, HttpStatusCode statusCode) :
            base(message, errorType, errorCode, requestId, statusCode) { }

        #endregion
    }
}
