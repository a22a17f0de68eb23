using Amazon.Runtime;
using Amazon.Runtime.Internal;
using System;
using System.Net;

namespace Amazon.EventBridgeV2.Model
{
    /// <summary>
    /// The specified resource is in use.
    /// </summary>
    public class ResourceInUseException : AmazonEventBridgeV2Exception
    {
        /// <summary>
        /// Constructs a new ResourceInUseException.
        /// </summary>
        public ResourceInUseException()
        {
        }

        /// <summary>
        /// Constructs a new ResourceInUseException with the specified error
        /// message.
        /// </summary>
        /// <param name="message">
        /// Describes the error encountered.
        /// </param>
        public ResourceInUseException(string message) 
            : base(message) 
        {

        }

        /// <summary>
        /// Construct instance of ResourceInUseException
        /// </summary>
        /// <param name="message"></param>
        /// <param name="innerException"></param>
        public ResourceInUseException(string message, Exception innerException) : base(message, innerException)
        {
        }

        /// <summary>
        /// Construct instance of ResourceInUseException
        /// </summary>
        /// <param name="message"></param>
        /// <param name="innerException"></param>
        /// <param name="errorType"></param>
        /// <param name="errorCode"></param>
        /// <param name="requestId"></param>
        /// <param name="statusCode"></param>
        public ResourceInUseException(string message, Exception innerException, ErrorType errorType, string errorCode, string requestId, System.Net.HttpStatusCode statusCode) : base(message, innerException, errorType, errorCode, requestId, statusCode)
        {
        }

        /// <summary>
        /// Construct instance of ResourceInUseException
        /// </summary>
        /// <param name="innerException"></param>
        public ResourceInUseException(System.Exception innerException) 
            : base(innerException)
        {
        }

        /// <summary>
        /// Construct instance of ResourceInUseException
        /// </summary>
        /// <param name="message"></param>
        /// <param name="errorType"></param>
        /// <param name="errorCode"></param>
        /// <param name="requestId"></param>
        /// <param name="statusCode"></param>
        public ResourceInUseException(string message, ErrorType errorType, string errorCode, string requestId, System.Net.HttpStatusCode statusCode) : base(message, errorType, errorCode, requestId, statusCode)
        {
        }

    }
}
