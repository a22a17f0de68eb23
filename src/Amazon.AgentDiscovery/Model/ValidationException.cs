using System;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
namespace Amazon.AgentDiscovery.Model
{
    /// <summary>
    /// The request parameters failed the service model validation.
    /// </summary>
#pragma warning disable CS0618
    public class ValidationException : AmazonAgentDiscoveryException
    {
        /// <summary>
        /// Construct instance of ValidationException
        /// </summary>
#pragma warning disable CS0618
        public ValidationException() {}

        /// <summary>
        /// Construct instance of ValidationException
        /// </summary>
        /// <param name="message"></param>
        public ValidationException(string message) : base(message)
        {
        }

        /// <summary>
        /// Construct instance of ValidationException
        /// </summary>
        /// <param name="message"></param>
        /// <param name="innerException"></param>
        public ValidationException(string message, Exception innerException) : base(message, innerException)
        {
        }

        /// <summary>
        /// Construct instance of ValidationException
        /// </summary>
        /// <param name="innerException"></param>
        public ValidationException(Exception innerException) : base(innerException)
        {
        }

        /// <summary>
        /// Construct instance of ValidationException
        /// </summary>
        /// <param name="message"></param>
        /// <param name="innerException"></param>
        /// <param name="errorType"></param>
        /// <param name="errorCode"></param>
        /// <param name="requestId"></param>
        /// <param name="statusCode"></param>
        public ValidationException(string message, Exception innerException, ErrorType errorType, string errorCode, string requestId, System.Net.HttpStatusCode statusCode) : base(message, innerException, errorType, errorCode, requestId, statusCode)
        {
        }

        /// <summary>
        /// Construct instance of ValidationException
        /// </summary>
        /// <param name="message"></param>
        /// <param name="errorType"></param>
        /// <param name="errorCode"></param>
        /// <param name="requestId"></param>
        /// <param name="statusCode"></param>
        public ValidationException(string message, ErrorType errorType, string errorCode, string requestId, System.Net.HttpStatusCode statusCode) : base(message, errorType, errorCode, requestId, statusCode)
        {
        }
    }
}
