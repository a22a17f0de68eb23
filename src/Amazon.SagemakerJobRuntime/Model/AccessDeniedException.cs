using System;
using System.Xml.Serialization;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Util;

namespace Amazon.SagemakerJobRuntime.Model
{
    /// <summary>
    /// Access denied
    /// </summary>
    public class AccessDeniedException : AmazonSagemakerJobRuntimeException
    {
        /// <summary>
        /// Constructs a new AccessDeniedException with the specified error
        /// message.
        /// </summary>
        /// <param name="message">
        /// Describes the error encountered.
        /// </param>
        public AccessDeniedException(string message) 
            : base(message) 
        {
        }
        
        #region Dynamic constructors

        /// <summary>
        /// Constructs a new AccessDeniedException
        /// </summary>
        public AccessDeniedException() { }
        /// <summary>
        /// Constructs a new AccessDeniedException
        /// </summary>
        /// <param name="innerException"></param>
        public AccessDeniedException(System.Exception innerException) : base(innerException) { }
        /// <summary>
        /// Constructs a new AccessDeniedException
        /// </summary>
        /// <param name="message">The exception message.</param>
        /// <param name="innerException">The inner exception which is auto-generated.</param>
        public AccessDeniedException(string message, System.Exception innerException) : base(message, innerException) { }
        /// <summary>
        /// Constructs a new AccessDeniedException
        /// </summary>
        /// <param name="errorType"> Type of error</param>
        /// <param name="errorCode">Error code returned from the service.</param>
        /// <param name="requestId">Unique identifier for the request.</param>
        /// <param name="message">The exception message.</param>
        /// <param name="statusCode"> HttpStatusCode returned from the service.</param>
        public AccessDeniedException(string message, ErrorType errorType, string errorCode, string requestId, System.Net.HttpStatusCode statusCode) : base(message, errorType, errorCode, requestId, statusCode) { }
        /// <summary>
        /// Constructs a new AccessDeniedException
        /// </summary>
        /// <param name="message">The exception message.</param>
        /// <param name="innerException">The inner exception which is auto-generated.</param>
        /// <param name="errorType"> Type of error</param>
        /// <param name="errorCode">Error code returned from the service.</param>
        /// <param name="requestId">Unique identifier for the request.</param>
        /// <param name="statusCode"> HttpStatusCode returned from the service.</param>
        public AccessDeniedException(string message, System.Exception innerException, ErrorType errorType, string errorCode, string requestId, System.Net.HttpStatusCode statusCode) : base(message, innerException, errorType, errorCode, requestId, statusCode) { }

        #endregion
    }
}
