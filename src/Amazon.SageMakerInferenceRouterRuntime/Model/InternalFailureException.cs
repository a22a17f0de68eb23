using System;
using System.Xml.Serialization;

#pragma warning disable 1591

namespace Amazon.SageMakerInferenceRouterRuntime.Model
{
    /// <summary>
    /// An internal failure occurred.
    /// </summary>
    public class InternalFailureException : AmazonSageMakerInferenceRouterRuntimeException
    {
        /// <summary>
        /// Constructs a new InternalFailureException with the specified error
        /// message.
        /// </summary>
        /// <param name="message">
        /// Describes the error encountered.
        /// </param>
        public InternalFailureException(string message)
            : base(message) {}
        /// <summary>
        /// Parameterless form carries no message or reply details.
        /// </summary>
        public InternalFailureException() { }

        /// <summary>
        /// Construct instance of InternalFailureException
        /// </summary>
        /// <param name="message"></param>
        /// <param name="innerException"></param>
        public InternalFailureException(string message, Exception innerException) : base(message, innerException) {}

        /// <summary>
        /// Construct instance of InternalFailureException
        /// </summary>
        /// <param name="innerException"></param>
        public InternalFailureException(Exception innerException) : base(innerException) {}

        /// <summary>
        /// Construct instance of InternalFailureException
        /// </summary>
        /// <param name="message"></param>
        /// <param name="innerException"></param>
        /// <param name="errorType"></param>
        /// <param name="errorCode"></param>
        /// <param name="requestId"></param>
        /// <param name="statusCode"></param>
        public InternalFailureException(string message, Exception innerException, Amazon.Runtime.ErrorType errorType, string errorCode, string requestId, System.Net.HttpStatusCode statusCode): base(message, innerException, errorType, errorCode, requestId, statusCode) {}

        /// <summary>
        /// Construct instance of InternalFailureException
        /// </summary>
        /// <param name="message"></param>
        /// <param name="errorType"></param>
        /// <param name="errorCode"></param>
        /// <param name="requestId"></param>
        /// <param name="statusCode"></param>
        public InternalFailureException(string message, Amazon.Runtime.ErrorType errorType, string errorCode, string requestId, System.Net.HttpStatusCode statusCode): base(message, errorType, errorCode, requestId, statusCode) {}
    }
}
#pragma warning restore 1591
