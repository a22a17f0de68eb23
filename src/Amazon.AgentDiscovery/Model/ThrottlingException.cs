using System;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
namespace Amazon.AgentDiscovery.Model
{
    /// <summary>
    /// Client or agent sent requests too frequently and exceeded quota limits in the service
    /// documentation for that time period. The request was throttled.
    /// </summary>
#pragma warning disable CS0618
    public class ThrottlingException : AmazonAgentDiscoveryException
    {
        /// <summary>
        /// Constructs a new ThrottlingException with the specified error
        /// message.
        /// </summary>
        /// <param name="message">
        /// Describes the error encountered.
        /// </param>
        public ThrottlingException(string message) 
            : base(message) {}

        /// <summary>
        /// Construct instance of ThrottlingException
        /// </summary>
        /// <param name="message"></param>
        /// <param name="innerException"></param>
        public ThrottlingException(string message, Exception innerException) : base(message, innerException)
        {
        }

        /// <summary>
        /// Construct instance of ThrottlingException
        /// </summary>
        /// <param name="innerException"></param>
        public ThrottlingException(Exception innerException) : base(innerException)
        {
        }

        /// <summary>
        /// Construct instance of ThrottlingException
        /// </summary>
        /// <param name="message"></param>
        /// <param name="innerException"></param>
        /// <param name="errorType"></param>
        /// <param name="errorCode"></param>
        /// <param name="requestId"></param>
        /// <param name="statusCode"></param>
        public ThrottlingException(string message, Exception innerException, ErrorType errorType, string errorCode, string requestId, System.Net.HttpStatusCode statusCode) : base(message, innerException, errorType, errorCode, requestId, statusCode)
        {
        }

        /// <summary>
        /// Construct instance of ThrottlingException
        /// </summary>
        /// <param name="message"></param>
        /// <param name="errorType"></param>
        /// <param name="errorCode"></param>
        /// <param name="requestId"></param>
        /// <param name="statusCode"></param>
        public ThrottlingException(string message, ErrorType errorType, string errorCode, string requestId, System.Net.HttpStatusCode statusCode) : base(message, errorType, errorCode, requestId, statusCode)
        {
        }
        /// <summary>
        /// Default constructor
        /// </summary>
#pragma warning disable CS0618
        public ThrottlingException() {}

        /// <summary>
        /// The Retryable flag set to true to indicate that the request may be retried
        /// </summary>
        public override RetryableDetails Retryable { get; } = new RetryableDetails(true);
    }
}
