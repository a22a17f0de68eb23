using Amazon.Runtime;
using Amazon.Runtime.Internal;
using System;
using System.Net;

namespace Amazon.EventBridgeV2.Model
{
    /// <summary>
    /// There is already a resource with that name.
    /// </summary>
    public class ResourceAlreadyExistsException : AmazonEventBridgeV2Exception
    {
        /// <summary>
        /// Constructs a new ResourceAlreadyExistsException.
        /// </summary>
        public ResourceAlreadyExistsException()
        {
        }

        /// <summary>
        /// Constructs a new ResourceAlreadyExistsException with the specified error
        /// message.
        /// </summary>
        /// <param name="message">
        /// Describes the error encountered.
        /// </param>
        public ResourceAlreadyExistsException(string message) 
            : base(message) 
        {

        }

        /// <summary>
        /// Construct instance of ResourceAlreadyExistsException
        /// </summary>
        /// <param name="message"></param>
        /// <param name="innerException"></param>
        public ResourceAlreadyExistsException(string message, Exception innerException) : base(message, innerException)
        {
        }

        /// <summary>
        /// Construct instance of ResourceAlreadyExistsException
        /// </summary>
        /// <param name="message"></param>
        /// <param name="innerException"></param>
        /// <param name="errorType"></param>
        /// <param name="errorCode"></param>
        /// <param name="requestId"></param>
        /// <param name="statusCode"></param>
        public ResourceAlreadyExistsException(string message, Exception innerException, ErrorType errorType, string errorCode, string requestId, System.Net.HttpStatusCode statusCode) : base(message, innerException, errorType, errorCode, requestId, statusCode)
        {
        }

        /// <summary>
        /// Construct instance of ResourceAlreadyExistsException
        /// </summary>
        /// <param name="innerException"></param>
        public ResourceAlreadyExistsException(System.Exception innerException) 
            : base(innerException)
        {
        }

        /// <summary>
        /// Construct instance of ResourceAlreadyExistsException
        /// </summary>
        /// <param name="message"></param>
        /// <param name="errorType"></param>
        /// <param name="errorCode"></param>
        /// <param name="requestId"></param>
        /// <param name="statusCode"></param>
        public ResourceAlreadyExistsException(string message, ErrorType errorType, string errorCode, string requestId, System.Net.HttpStatusCode statusCode) : base(message, errorType, errorCode, requestId, statusCode)
        {
        }

    }
}
