using Amazon.Runtime;
using Amazon.Runtime.Internal;
using System;
using System.Net;

namespace Amazon.EventBridgeV2.Model
{
    /// <summary>
    /// An error occurred on the server side.
    /// </summary>
    public class InternalException : AmazonEventBridgeV2Exception
    {
        /// <summary>
        /// Constructs a new InternalException.
        /// </summary>
        public InternalException()
        {
        }

        /// <summary>
        /// Constructs a new InternalException with the specified error
        /// message.
        /// </summary>
        /// <param name="message">
        /// Describes the error encountered.
        /// </param>
        public InternalException(string message) 
            : base(message) 
        {

        }

        /// <summary>
        /// Construct instance of InternalException
        /// </summary>
        /// <param name="message"></param>
        /// <param name="innerException"></param>
        public InternalException(string message, Exception innerException) : base(message, innerException)
        {
        }

        /// <summary>
        /// Construct instance of InternalException
        /// </summary>
        /// <param name="message"></param>
        /// <param name="innerException"></param>
        /// <param name="errorType"></param>
        /// <param name="errorCode"></param>
        /// <param name="requestId"></param>
        /// <param name="statusCode"></param>
        public InternalException(string message, Exception innerException, ErrorType errorType, string errorCode, string requestId, System.Net.HttpStatusCode statusCode) : base(message, innerException, errorType, errorCode, requestId, statusCode)
        {
        }

        /// <summary>
        /// Construct instance of InternalException
        /// </summary>
        /// <param name="innerException"></param>
        public InternalException(System.Exception innerException) 
            : base(innerException)
        {
        }

        /// <summary>
        /// Construct instance of InternalException
        /// </summary>
        /// <param name="message"></param>
        /// <param name="errorType"></param>
        /// <param name="errorCode"></param>
        /// <param name="requestId"></param>
        /// <param name="statusCode"></param>
        public InternalException(string message, ErrorType errorType, string errorCode, string requestId, System.Net.HttpStatusCode statusCode) : base(message, errorType, errorCode, requestId, statusCode)
        {
        }

    }
}
