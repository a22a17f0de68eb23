using System;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.AgentRegistryControl.Model
{
    /// <summary>
    /// An unexpected error occurred while processing the request.
    /// </summary>
#if !NETSTANDARD
    [Serializable]
#endif
    public partial class InternalServerException : AmazonAgentRegistryControlException
    {
        /// <summary>
        /// Constructs a new InternalServerException.
        /// </summary>
        public InternalServerException() {}

        /// <summary>
        /// Constructs a new InternalServerException with the specified error
        /// message.
        /// </summary>
        /// <param name="message">
        /// Describes the error encountered.
        /// </param>
        public InternalServerException(string message)
            : base(message) {}
            
        /// <summary>
        /// Construct instance of InternalServerException
        /// </summary>
        /// <param name="message"></param>
        /// <param name="innerException"></param>
        public InternalServerException(string message, Exception innerException) : base(message, innerException) {}

        /// <summary>
        /// Construct instance of InternalServerException
        /// </summary>
        /// <param name="innerException"></param>
        public InternalServerException(Exception innerException) : base(innerException) {}

        /// <summary>
        /// Construct instance of InternalServerException
        /// </summary>
        /// <param name="message"></param>
        /// <param name="innerException"></param>
        /// <param name="errorType"></param>
        /// <param name="errorCode"></param>
        /// <param name="requestId"></param>
        /// <param name="statusCode"></param>
        public InternalServerException(string message, Exception innerException, ErrorType errorType, string errorCode, string requestId, System.Net.HttpStatusCode statusCode) : base(message, innerException, errorType, errorCode, requestId, statusCode) {}

        /// <summary>
        /// Construct instance of InternalServerException
        /// </summary>
        /// <param name="message"></param>
        /// <param name="errorType"></param>
        /// <param name="errorCode"></param>
        /// <param name="requestId"></param>
        /// <param name="statusCode"></param>
        public InternalServerException(string message, ErrorType errorType, string errorCode, string requestId, System.Net.HttpStatusCode statusCode) : base(message, errorType, errorCode, requestId, statusCode) {}

    }
}
