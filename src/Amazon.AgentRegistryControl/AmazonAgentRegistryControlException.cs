using System;
using System.Net;
using Amazon.Runtime;

namespace Amazon.AgentRegistryControl
{
    /// <summary>
    /// Base exception for AgentRegistryControl service.
    /// </summary>
    public partial class AmazonAgentRegistryControlException : AmazonServiceException
    {
        #region Constructors

        /// <summary>
        /// Constructs a new AmazonAgentRegistryControlException with the specified error
        /// message.
        /// </summary>
        /// <param name="message">Describes the error encountered.</param>
        public AmazonAgentRegistryControlException(string message)
            : base(message) {}

        /// <summary>
        /// Constructs a new AmazonAgentRegistryControlException
        /// </summary>
        public AmazonAgentRegistryControlException() {}

        /// <summary>
        /// Constructs a new AmazonAgentRegistryControlException
        /// </summary>
        /// <param name="message">Describes the error encountered.</param>
        /// <param name="innerException">An exception that is the cause of the current exception.</param>
        public AmazonAgentRegistryControlException(string message, Exception innerException) : base(message, innerException) {}

        /// <summary>
        /// Constructs a new AmazonAgentRegistryControlException
        /// </summary>
        /// <param name="innerException">An exception that is the cause of the current exception.</param>
        public AmazonAgentRegistryControlException(Exception innerException) : base(innerException) {}

        /// <summary>
        /// Constructs a new AmazonAgentRegistryControlException
        /// </summary>
        /// <param name="message">Describes the error encountered.</param>
        /// <param name="innerException">An exception that is the cause of the current exception.</param>
        /// <param name="errorType">The error type.</param>
        /// <param name="errorCode">The service error code returned.</param>
        /// <param name="requestId">The service request id returned.</param>
        /// <param name="statusCode">The status code of the http response.</param>
        public AmazonAgentRegistryControlException(string message, Exception innerException,
            ErrorType errorType, string errorCode, string requestId, HttpStatusCode statusCode) :
            base(message, innerException, errorType, errorCode, requestId, statusCode) { }

        /// <summary>
        /// Constructs a new AmazonAgentRegistryControlException
        /// </summary>
        /// <param name="message">Describes the error encountered.</param>
        /// <param name="errorType">The error type.</param>
        /// <param name="errorCode">The service error code returned.</param>
        /// <param name="requestId">The service request id returned.</param>
        /// <param name="statusCode">The status code of the http response.</param>
        public AmazonAgentRegistryControlException(string message, ErrorType errorType, string errorCode, string requestId, HttpStatusCode statusCode) :
            base(message, errorType, errorCode, requestId, statusCode) { }

        #endregion
    }
}
