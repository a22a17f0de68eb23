using Amazon.Runtime;
using Amazon.Runtime.Internal;
using System;
using System.Net;

namespace Amazon.EventBridgeV2.Model
{
    /// <summary>
    /// An error occurred while retrieving data from the EventBridge schema registry.
    /// </summary>
    public class SchemaRegistryUnavailableException : AmazonEventBridgeV2Exception
    {
        
        /// <summary>
        /// Retryable metadata -- the customer should retry calling this operation
        /// </summary>
        public override RetryableDetails Retryable { get; } =
                    new RetryableDetails(false);

        /// <summary>
        /// Constructs a new SchemaRegistryUnavailableException.
        /// </summary>
        public SchemaRegistryUnavailableException()
        {
        }

        /// <summary>
        /// Constructs a new SchemaRegistryUnavailableException with the specified error
        /// message.
        /// </summary>
        /// <param name="message">
        /// Describes the error encountered.
        /// </param>
        public SchemaRegistryUnavailableException(string message) 
            : base(message) 
        {

        }

        /// <summary>
        /// Construct instance of SchemaRegistryUnavailableException
        /// </summary>
        /// <param name="message"></param>
        /// <param name="innerException"></param>
        public SchemaRegistryUnavailableException(string message, Exception innerException) : base(message, innerException)
        {
        }

        /// <summary>
        /// Construct instance of SchemaRegistryUnavailableException
        /// </summary>
        /// <param name="message"></param>
        /// <param name="innerException"></param>
        /// <param name="errorType"></param>
        /// <param name="errorCode"></param>
        /// <param name="requestId"></param>
        /// <param name="statusCode"></param>
        public SchemaRegistryUnavailableException(string message, Exception innerException, ErrorType errorType, string errorCode, string requestId, System.Net.HttpStatusCode statusCode) : base(message, innerException, errorType, errorCode, requestId, statusCode)
        {
        }

        /// <summary>
        /// Construct instance of SchemaRegistryUnavailableException
        /// </summary>
        /// <param name="innerException"></param>
        public SchemaRegistryUnavailableException(System.Exception innerException) 
            : base(innerException)
        {
        }

        /// <summary>
        /// Construct instance of SchemaRegistryUnavailableException
        /// </summary>
        /// <param name="message"></param>
        /// <param name="errorType"></param>
        /// <param name="errorCode"></param>
        /// <param name="requestId"></param>
        /// <param name="statusCode"></param>
        public SchemaRegistryUnavailableException(string message, ErrorType errorType, string errorCode, string requestId, System.Net.HttpStatusCode statusCode) : base(message, errorType, errorCode, requestId, statusCode)
        {
        }

    }
}
