using System;
using System.Net;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;

namespace Amazon.EventBridgeV2.Model
{
    /// <summary>
    /// The policy document exceeds the maximum allowed length.
    /// </summary>
#pragma warning disable CA1032 // Implement standard exception constructors
    public class PolicyLengthExceededException : AmazonEventBridgeV2Exception
    {
        /// <summary>
        /// Constructs a new PolicyLengthExceededException.
        /// </summary>
        public PolicyLengthExceededException()
            : base() {}

        /// <summary>
        /// Constructs a new PolicyLengthExceededException with the specified error
        /// message.
        /// </summary>
        /// <param name="message">
        /// Describes the error encountered.
        /// </param>
        public PolicyLengthExceededException(string message)
            : base(message) {}

        /// <summary>
        /// Construct instance of PolicyLengthExceededException
        /// </summary>
        /// <param name="message"></param>
        /// <param name="innerException"></param>
        public PolicyLengthExceededException(string message, Exception innerException)
            : base(message, innerException) {}

        /// <summary>
        /// Construct instance of PolicyLengthExceededException
        /// </summary>
        /// <param name="innerException"></param>
        public PolicyLengthExceededException(Exception innerException)
            : base(innerException) {}

        /// <summary>
        /// Construct instance of PolicyLengthExceededException
        /// </summary>
        /// <param name="message"></param>
        /// <param name="innerException"></param>
        /// <param name="errorType"></param>
        /// <param name="errorCode"></param>
        /// <param name="requestId"></param>
        /// <param name="statusCode"></param>
        public PolicyLengthExceededException(string message, Exception innerException, ErrorType errorType, string errorCode, string requestId, HttpStatusCode statusCode)
            : base(message, innerException, errorType, errorCode, requestId, statusCode) {}

        /// <summary>
        /// Construct instance of PolicyLengthExceededException
        /// </summary>
        /// <param name="message"></param>
        /// <param name="errorType"></param>
        /// <param name="errorCode"></param>
        /// <param name="requestId"></param>
        /// <param name="statusCode"></param>
        public PolicyLengthExceededException(string message, ErrorType errorType, string errorCode, string requestId, HttpStatusCode statusCode)
            : base(message, errorType, errorCode, requestId, statusCode) {}
    }
#pragma warning restore CA1032
}
