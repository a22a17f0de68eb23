using System;
using System.Net;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;

namespace Amazon.EventBridgeV2.Model
{
    /// <summary>
    /// The policy document allows public access, which is not permitted.
    /// </summary>
#pragma warning disable CA1032 // Implement standard exception constructors
    public class PublicPolicyException : AmazonEventBridgeV2Exception
    {
        /// <summary>
        /// Constructs a new PublicPolicyException.
        /// </summary>
        public PublicPolicyException()
            : base() {}

        /// <summary>
        /// Constructs a new PublicPolicyException with the specified error
        /// message.
        /// </summary>
        /// <param name="message">
        /// Describes the error encountered.
        /// </param>
        public PublicPolicyException(string message)
            : base(message) {}

        /// <summary>
        /// Construct instance of PublicPolicyException
        /// </summary>
        /// <param name="message"></param>
        /// <param name="innerException"></param>
        public PublicPolicyException(string message, Exception innerException)
            : base(message, innerException) {}

        /// <summary>
        /// Construct instance of PublicPolicyException
        /// </summary>
        /// <param name="innerException"></param>
        public PublicPolicyException(Exception innerException)
            : base(innerException) {}

        /// <summary>
        /// Construct instance of PublicPolicyException
        /// </summary>
        /// <param name="message"></param>
        /// <param name="innerException"></param>
        /// <param name="errorType"></param>
        /// <param name="errorCode"></param>
        /// <param name="requestId"></param>
        /// <param name="statusCode"></param>
        public PublicPolicyException(string message, Exception innerException, ErrorType errorType, string errorCode, string requestId, HttpStatusCode statusCode)
            : base(message, innerException, errorType, errorCode, requestId, statusCode) {}

        /// <summary>
        /// Construct instance of PublicPolicyException
        /// </summary>
        /// <param name="message"></param>
        /// <param name="errorType"></param>
        /// <param name="errorCode"></param>
        /// <param name="requestId"></param>
        /// <param name="statusCode"></param>
        public PublicPolicyException(string message, ErrorType errorType, string errorCode, string requestId, HttpStatusCode statusCode)
            : base(message, errorType, errorCode, requestId, statusCode) {}
    }
#pragma warning restore CA1032
}
