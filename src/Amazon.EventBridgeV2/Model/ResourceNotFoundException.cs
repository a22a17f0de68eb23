using Amazon.Runtime;
using Amazon.Runtime.Internal;
using System;
using System.Net;

namespace Amazon.EventBridgeV2.Model
{
    /// <summary>
    /// An entity that you specified does not exist.
    /// </summary>
    public class ResourceNotFoundException : AmazonEventBridgeV2Exception
    {
        /// <summary>
        /// Constructs a new ResourceNotFoundException.
        /// </summary>
        public ResourceNotFoundException()
        {
        }

        /// <summary>
        /// Constructs a new ResourceNotFoundException with the specified error
        /// message.
        /// </summary>
        /// <param name="message">
        /// Describes the error encountered.
        /// </param>
        public ResourceNotFoundException(string message) 
            : base(message) 
        {

        }

        /// <summary>
        /// Construct instance of ResourceNotFoundException
        /// </summary>
        /// <param name="message"></param>
        /// <param name="innerException"></param>
        public ResourceNotFoundException(string message, Exception innerException) : base(message, innerException)
        {
        }

        /// <summary>
        /// Construct instance of ResourceNotFoundException
        /// </summary>
        /// <param name="message"></param>
        /// <param name="innerException"></param>
        /// <param name="errorType"></param>
        /// <param name="errorCode"></param>
        /// <param name="requestId"></param>
        /// <param name="statusCode"></param>
        public ResourceNotFoundException(string message, Exception innerException, ErrorType errorType, string errorCode, string requestId, System.Net.HttpStatusCode statusCode) : base(message, innerException, errorType, errorCode, requestId, statusCode)
        {
        }

        /// <summary>
        /// Construct instance of ResourceNotFoundException
        /// </summary>
        /// <param name="innerException"></param>
        public ResourceNotFoundException(System.Exception innerException) 
            : base(innerException)
        {
        }

        /// <summary>
        /// Construct instance of ResourceNotFoundException
        /// </summary>
        /// <param name="message"></param>
        /// <param name="errorType"></param>
        /// <param name="errorCode"></param>
        /// <param name="requestId"></param>
        /// <param name="statusCode"></param>
        public ResourceNotFoundException(string message, ErrorType errorType, string errorCode, string requestId, System.Net.HttpStatusCode statusCode) : base(message, errorType, errorCode, requestId, statusCode)
        {
        }

    }
}
