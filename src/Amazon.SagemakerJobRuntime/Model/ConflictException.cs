using System;
using System.Xml.Serialization;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Util;

namespace Amazon.SagemakerJobRuntime.Model
{
    /// <summary>
    /// Conflict with the current state of the resource
    /// </summary>
    public class ConflictException : AmazonSagemakerJobRuntimeException
    {
        /// <summary>
        /// Constructs a new ConflictException with the specified error
        /// message.
        /// </summary>
        /// <param name="message">
        /// Describes the error encountered.
        /// </param>
        public ConflictException(string message) 
            : base(message) 
        {
        }
        
        #region Dynamic constructors

        /// <summary>
        /// Constructs a new ConflictException
        /// </summary>
        public ConflictException() { }
        /// <summary>
        /// Constructs a new ConflictException
        /// </summary>
        /// <param name="innerException"></param>
        public ConflictException(System.Exception innerException) : base(innerException) { }
        /// <summary>
        /// Constructs a new ConflictException
        /// </summary>
        /// <param name="message">The exception message.</param>
        /// <param name="innerException">The inner exception which is auto-generated.</param>
        public ConflictException(string message, System.Exception innerException) : base(message, innerException) { }
        /// <summary>
        /// Constructs a new ConflictException
        /// </summary>
        /// <param name="errorType"> Type of error</param>
        /// <param name="errorCode">Error code returned from the service.</param>
        /// <param name="requestId">Unique identifier for the request.</param>
        /// <param name="message">The exception message.</param>
        /// <param name="statusCode"> HttpStatusCode returned from the service.</param>
        public ConflictException(string message, ErrorType errorType, string errorCode, string requestId, System.Net.HttpStatusCode statusCode) : base(message, errorType, errorCode, requestId, statusCode) { }
        /// <summary>
        /// Constructs a new ConflictException
        /// </summary>
        /// <param name="message">The exception message.</param>
        /// <param name="innerException">The inner exception which is auto-generated.</param>
        /// <param name="errorType"> Type of error</param>
        /// <param name="errorCode">Error code returned from the service.</param>
        /// <param name="requestId">Unique identifier for the request.</param>
        /// <param name="statusCode"> HttpStatusCode returned from the service.</param>
        public ConflictException(string message, System.Exception innerException, ErrorType errorType, string errorCode, string requestId, System.Net.HttpStatusCode statusCode) : base(message, innerException, errorType, errorCode, requestId, statusCode) { }

        #endregion
    }
}
