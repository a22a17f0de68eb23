using System;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.AgentRegistryControl.Model
{
    /// <summary>
    /// A required dependency is missing or inaccessible.
    /// </summary>
#if !NETSTANDARD
    [Serializable]
#endif
    public partial class DependencyException : AmazonAgentRegistryControlException
    {
        /// <summary>
        /// Constructs a new DependencyException.
        /// </summary>
        public DependencyException() {}

        /// <summary>
        /// Constructs a new DependencyException with the specified error
        /// message.
        /// </summary>
        /// <param name="message">
        /// Describes the error encountered.
        /// </param>
        public DependencyException(string message)
            : base(message) {}
            
        /// <summary>
        /// Construct instance of DependencyException
        /// </summary>
        /// <param name="message"></param>
        /// <param name="innerException"></param>
        public DependencyException(string message, Exception innerException) : base(message, innerException) {}

        /// <summary>
        /// Construct instance of DependencyException
        /// </summary>
        /// <param name="innerException"></param>
        public DependencyException(Exception innerException) : base(innerException) {}

        /// <summary>
        /// Construct instance of DependencyException
        /// </summary>
        /// <param name="message"></param>
        /// <param name="innerException"></param>
        /// <param name="errorType"></param>
        /// <param name="errorCode"></param>
        /// <param name="requestId"></param>
        /// <param name="statusCode"></param>
        public DependencyException(string message, Exception innerException, ErrorType errorType, string errorCode, string requestId, System.Net.HttpStatusCode statusCode) : base(message, innerException, errorType, errorCode, requestId, statusCode) {}

        /// <summary>
        /// Construct instance of DependencyException
        /// </summary>
        /// <param name="message"></param>
        /// <param name="errorType"></param>
        /// <param name="errorCode"></param>
        /// <param name="requestId"></param>
        /// <param name="statusCode"></param>
        public DependencyException(string message, ErrorType errorType, string errorCode, string requestId, System.Net.HttpStatusCode statusCode) : base(message, errorType, errorCode, requestId, statusCode) {}

        private RetryableDetails _retryable = new RetryableDetails(false);
        /// <summary>
        /// Gets the value of the Retryable property.
        /// </summary>
        public override RetryableDetails Retryable => this._retryable;
    }
}
