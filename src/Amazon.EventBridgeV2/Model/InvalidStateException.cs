using Amazon.Runtime;
using Amazon.Runtime.Internal;
using System;
using System.Net;

namespace Amazon.EventBridgeV2.Model
{
    /// <summary>
    /// The resource is not in a valid state for the operation.
    /// </summary>
    public class InvalidStateException : AmazonEventBridgeV2Exception
    {
        /// <summary>
        /// Constructs a new InvalidStateException.
        /// </summary>
        public InvalidStateException()
        {
        }

        /// <summary>
        /// Constructs a new InvalidStateException with the specified error
        /// message.
        /// </summary>
        /// <param name="message">
        /// Describes the error encountered.
        /// </param>
        public InvalidStateException(string message) 
            : base(message) 
        {

        }

        /// <summary>
        /// Construct instance of InvalidStateException
        /// </summary>
        /// <param name="message"></param>
        /// <param name="innerException"></param>
        public InvalidStateException(string message, Exception innerException) : base(message, innerException)
        {
        }

        /// <summary>
        /// Construct instance of InvalidStateException
        /// </summary>
        /// <param name="message"></param>
        /// <param name="innerException"></param>
        /// <param name="errorType"></param>
        /// <param name="errorCode"></param>
        /// <param name="requestId"></param>
        /// <param name="statusCode"></param>
        public InvalidStateException(string message, Exception innerException, ErrorType errorType, string errorCode, string requestId, System.Net.HttpStatusCode statusCode) : base(message, innerException, errorType, errorCode, requestId, statusCode)
        {
        }

        /// <summary>
        /// Construct instance of InvalidStateException
        /// </summary>
        /// <param name="innerException"></param>
        public InvalidStateException(System.Exception innerException) 
            : base(innerException)
        {
        }

        /// <summary>
        /// Construct instance of InvalidStateException
        /// </summary>
        /// <param name="message"></param>
        /// <param name="errorType"></param>
        /// <param name="errorCode"></param>
        /// <param name="requestId"></param>
        /// <param name="statusCode"></param>
        public InvalidStateException(string message, ErrorType errorType, string errorCode, string requestId, System.Net.HttpStatusCode statusCode) : base(message, errorType, errorCode, requestId, statusCode)
        {
        }

    }
}
