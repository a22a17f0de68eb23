using Amazon.Runtime;
using Amazon.Runtime.Internal;
using System;
using System.Net;

namespace Amazon.EventBridgeV2.Model
{
    /// <summary>
    /// The request failed due to a temporary failure of the server.
    /// </summary>
    public class ThrottlingException : AmazonEventBridgeV2Exception
    {
        
        /// <summary>
        /// Retryable metadata -- the customer should retry calling this operation
        /// </summary>
        public override RetryableDetails Retryable { get; } =
                    new RetryableDetails(true);

        /// <summary>
        /// Constructs a new ThrottlingException.
        /// </summary>
        public ThrottlingException()
        {
        }

        /// <summary>
        /// Constructs a new ThrottlingException with the specified error
        /// message.
        /// </summary>
        /// <param name="message">
        /// Describes the error encountered.
        /// </param>
        public ThrottlingException(string message) 
            : base(message) 
        {

        }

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
        /// <param name="innerException"></param>
        public ThrottlingException(System.Exception innerException) 
            : base(innerException)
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

    }
}
